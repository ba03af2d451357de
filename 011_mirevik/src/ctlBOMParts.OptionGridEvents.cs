/*
 * Handles the events of the options grid in the BOM parts control. Selecting options refreshes the
 * phase, BOM and part grids, and edits to option rows are saved through BOMWorkspace. The unbound
 * columns margin, discount, MFG discount, markup and sell are computed from the option's totals
 * when read. When one of them is edited, the code works out the percentage the option's adjustable
 * parts need so the option reaches the entered figure, holding every other part at its current
 * price. Each edit shows a loading panel and then reloads the full BOM, and the On Quote column
 * adds the option to the current quote or removes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using jalvoTec.BusinessObjects;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace mirevik;

public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// Filters the phase, BOM and part grids down to the options selected in the options view, so
    /// all three grids always show the same option set.
    /// </summary>
    private void HandleOptionChanged()
    {
        var selectedOptions = GetSelectedDataRows<EMOption>(viewBOMOptions);
        // An empty or null selection falls back to every option, so the dependent grids are never
        // left blank.
        if (selectedOptions == null || selectedOptions.Count == 0) selectedOptions = OptionsList.ToList();

        gridBOMPhases.DataSource = BOMWorkspace.GetPhasesForOptions(selectedOptions);
        gridBOMBOMs.DataSource = BOMWorkspace.GetBOMsForOptions(selectedOptions);
        gridBOMParts.DataSource = BOMWorkspace.GetPartsForOptions(selectedOptions);
    }


    /// <summary>
    /// A double-click on an option row opens the shared description editor in its "Option" mode.
    /// </summary>
    private void viewBOMOptions_DoubleClick(object sender, EventArgs e)
    {
        OpenDescriptionEditor("Option");
    }

    /// <summary>
    /// Saves an edited option row, ignoring rows that are not EMOption.
    /// </summary>
    private async void viewBOMOptions_CellValueChanged(object sender, CellValueChangedEventArgs e)
    {
        if (viewBOMOptions.GetRow(e.RowHandle) is not EMOption opt) return;

        // The flag is true only when the Current column is cleared; setting it to true, or editing
        // any other column, passes false.
        var currentChanged = e.Column.FieldName == "Current" && (bool)e.Value == false;

        await BOMWorkspace.UpdateBaseOptionFields(opt, currentChanged);
    }

    /// <summary>
    /// Serves both reads (IsGetData) and writes (IsSetData) of the unbound option columns; on a
    /// write it back-solves a part-level percentage and reloads the BOM.
    /// </summary>
    private async void viewBOMOptions_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        if (e.Row is not EMOption curOpt) return;

        // On a write, the pending editor value is committed to the row first, and the loading
        // panel is shown until the finally block hides it.
        if (e.IsSetData)
        {
            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
            view.PostEditor();
            view.UpdateCurrentRow();
            viewBOMOptions.LoadingPanelVisible = true;
        }

        try
        {
            // Every part whose OptionID matches this option; all the totals below come from this
            // list.
            var partsOnOpt = BOMWorkspace.Parts.Where(p => p.OptionID == curOpt.ID).ToList();
            // A part is adjustable only if it is flagged Adjustable, has a nonzero extended
            // customer price and has no or a zero AutoPartID. Only these parts receive the new percentage.
            var adjParts = partsOnOpt
                .Where(p => p.Adjustable && Math.Abs(p.EndCustomerPriceExt) > 0m && p.AutoPartID is null or 0)
                .ToList();

            var adjIds        = adjParts.Select(p => p.ID).ToHashSet();
            bool hasAdj       = adjIds.Count > 0;

            // Fixed sales and fixed cost come from every part outside the adjustable set above. The
            // adjustable parts' new price must absorb whatever is left after these amounts.
            var fixedSales    = partsOnOpt
                .Where(p => !adjIds.Contains(p.ID))
                .Sum(p => p.EndCustomerPriceExt);

            var fixedCost     = partsOnOpt
                .Where(p => !adjIds.Contains(p.ID))
                .Sum(p => p.OrderDealerPriceExt);

            // These two totals cover every part on the option, adjustable ones included; the cost
            // total includes UseTax.
            var totalListAll  = partsOnOpt.Sum(p => p.PublishedPriceExt);
            var totalCostAllWithT = partsOnOpt.Sum(p => p.OrderDealerPriceExt + p.UseTax);

            // Totals for the adjustable subset only. Its list price is the base for the discount
            // percentages, and its cost with or without tax is the base for margin and markup.
            var adjList       = adjParts.Sum(p => p.PublishedPriceExt);
            var adjCostNoTax  = adjParts.Sum(p => p.OrderDealerPriceExt);
            var adjCostWithTax = adjParts.Sum(p => p.OrderDealerPriceExt + p.UseTax);

            // Set cases apply only when hasAdj is true. Without adjustable parts nothing is pushed
            // down, but the finally block still reloads the BOM.
            switch (e.Column.FieldName)
            {
                case nameof(colOptionsMargin) when e.IsGetData:
                    // Margin is 1 − cost/sell, for example cost 750 and sell 1000 give 0.25; a
                    // zero or negative sell shows 0.
                    e.Value = Math.Round(curOpt.TotalSellPrice > 0
                        ? 1 - (curOpt.TotalCost / curOpt.TotalSellPrice)
                        : 0, 4, MidpointRounding.AwayFromZero);
                    break;

                case nameof(colOptionsMargin) when e.IsSetData && hasAdj:
                    {
                        decimal raw = Convert.ToDecimal(e.Value);
                        // An entry above 1 is read as a whole-number percent, so 25 becomes 0.25
                        // while 0.25 stays as is; exactly 1 stays 1.
                        decimal optMargin = raw > 1m ? raw / 100m : raw;
                        optMargin = Math.Round(optMargin, 4, MidpointRounding.AwayFromZero);

                        // The target sale is full cost with tax ÷ (1 − margin). For example, cost
                        // 800 at margin 0.2 gives 1000; with fixed sales of 400 the adjustable
                        // parts must bring in 600, and at an adjustable cost of 300 their margin
                        // is 0.5.
                        decimal denom = 1m - optMargin;
                        // A margin of exactly 1 would divide by zero, so the target sale becomes 0
                        // instead.
                        decimal targetSale = denom != 0m
                            ? Math.Round(totalCostAllWithT / denom, 2, MidpointRounding.AwayFromZero)
                            : 0m;

                        decimal adjRevenue = targetSale - fixedSales;

                        decimal adjMargin = adjRevenue != 0m && adjCostWithTax > 0m
                            ? 1m - (adjCostWithTax / adjRevenue)
                            : 0m;

                        adjMargin = Math.Round(adjMargin, 4, MidpointRounding.AwayFromZero);

                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                            adjIds,
                            adjMargin,
                            "Margin");
                        break;
                    }

                case nameof(colOptionsDiscount) when e.IsGetData:
                    // Discount is (list − sell)/list, for example list 1000 and sell 900 give 0.1;
                    // a zero list shows 0.
                    e.Value = Math.Round(curOpt.TotalListPrice > 0
                        ? (curOpt.TotalListPrice - curOpt.TotalSellPrice) / curOpt.TotalListPrice
                        : 0, 4, MidpointRounding.AwayFromZero);
                    break;

                case nameof(colOptionsDiscount) when e.IsSetData && hasAdj:    
                    {
                        decimal raw = Convert.ToDecimal(e.Value);
                        decimal optDiscount = raw > 1m ? raw / 100m : raw;
                        optDiscount = Math.Round(optDiscount, 4, MidpointRounding.AwayFromZero);

                        // Example: list 1000 at a 0.1 discount gives a target of 900; minus fixed
                        // sales of 300 leaves 600 for adjustable parts, and against their list of
                        // 800 that is a 0.25 discount.
                        decimal targetSale = Math.Round(totalListAll * (1m - optDiscount), 2, MidpointRounding.AwayFromZero);
                        decimal adjSale    = targetSale - fixedSales;

                        decimal adjDiscount = adjList > 0m ? 1m - (adjSale / adjList) : 0m;
                        adjDiscount = Math.Round(adjDiscount, 4, MidpointRounding.AwayFromZero);

                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                            adjIds,
                            adjDiscount,
                            "Discount");
                        break;
                    }

                case nameof(colOptionsMFGDiscount) when e.IsGetData:
                    // MFG discount compares cost with list price: (list − cost)/list.
                    e.Value = Math.Round(curOpt.TotalListPrice > 0
                        ? (curOpt.TotalListPrice - curOpt.TotalCost) / curOpt.TotalListPrice
                        : 0, 4, MidpointRounding.AwayFromZero);
                    break;

                case nameof(colOptionsMFGDiscount) when e.IsSetData && hasAdj:
                    {
                        decimal raw = Convert.ToDecimal(e.Value);
                        decimal phaseDisc = raw > 1m ? raw / 100m : raw;
                        phaseDisc = Math.Round(phaseDisc, 4, MidpointRounding.AwayFromZero);
                    
                        // Example: list 1000 at 0.3 gives a target total cost of 700; minus fixed
                        // cost of 200 leaves 500, and against an adjustable list of 800 that gives
                        // a 0.375 discount.
                        decimal targetTotalCost = Math.Round(totalListAll * (1m - phaseDisc), 2, MidpointRounding.AwayFromZero);
                        decimal targetAdjCost   = targetTotalCost - fixedCost;   // how much Adj cost must be
                    
                        decimal adjMfgDiscount = adjList > 0m
                            ? 1m - (targetAdjCost / adjList)                    // dealer = list ×(1–disc)
                            : 0m;

                        adjMfgDiscount = Math.Round(adjMfgDiscount, 4, MidpointRounding.AwayFromZero);

                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                            adjIds,
                            adjMfgDiscount,
                            "MFGDiscount");
                        break;
                    }

                case nameof(colOptionsMarkup) when e.IsGetData:
                    // Markup is (sell − cost)/cost, for example cost 800 and sell 1000 give 0.25;
                    // a zero cost shows 0.
                    e.Value = Math.Round(curOpt.TotalCost > 0
                        ? (curOpt.TotalSellPrice - curOpt.TotalCost) / curOpt.TotalCost
                        : 0, 4, MidpointRounding.AwayFromZero);
                    break;

                case nameof(colOptionsMarkup) when e.IsSetData && hasAdj:
                    {
                        decimal raw = Convert.ToDecimal(e.Value);
                        decimal optMarkup = raw > 1m ? raw / 100m : raw;
                        optMarkup = Math.Round(optMarkup, 4, MidpointRounding.AwayFromZero);
                    
                        // Example: a cost with tax of 800 at 0.25 markup gives a target of 1000;
                        // minus fixed sales of 400 leaves 600, and against an adjustable cost of
                        // 500 that is a 0.2 markup.
                        decimal targetSale = Math.Round(totalCostAllWithT * (1m + optMarkup), 2, MidpointRounding.AwayFromZero);
                        decimal adjSale    = targetSale - fixedSales;
                    
                        decimal adjMarkup;
                        // This test reads the control's PricingType, not the option's. Lump-sum
                        // types measure markup against cost including use tax; every other type
                        // uses cost without tax.
                        if (PricingType == "Lump Sum Sale" || PricingType == "Lump Sum Sale + Tax")
                            adjMarkup = adjCostWithTax > 0m ? (adjSale / adjCostWithTax) - 1m : 0m;
                        else
                            adjMarkup = adjCostNoTax > 0m ? (adjSale / adjCostNoTax) - 1m   : 0m;

                        adjMarkup = Math.Round(adjMarkup, 4, MidpointRounding.AwayFromZero);

                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                            adjIds,
                            adjMarkup,
                            "Markup");
                        break;
                    }

                case nameof(colOptionsSell) when e.IsGetData:
                    e.Value = Math.Round(curOpt.TotalSellPrice, 2, MidpointRounding.AwayFromZero);
                    break;

                case nameof(colOptionsSell) when e.IsSetData && hasAdj:
                    {
                        // The entered amount is the option's whole sell price, so fixed sales are
                        // taken off to get the adjustable parts' share. An entry of zero or less
                        // gives 0, which makes every branch below send 0.
                        decimal enteredSale = Convert.ToDecimal(e.Value);
                        decimal adjustedSale = enteredSale > 0m ? enteredSale - fixedSales : 0m;

                        // The option's own pricing type decides which percentage is solved for. A
                        // null type falls to the discount branch, and the value is trimmed so
                        // stray spaces still match.
                        switch ((curOpt.PricingType ?? "").Trim())
                        {
                            case "Lump Sum Sale":
                            case "Lump Sum Sale + Tax":
                            {
                                // This cost is taken over the same adjustable parts as adjIds.
                                decimal curAdjustableCost = adjParts
                                    .Where(p => p.Adjustable)
                                    .Sum(p => p.OrderDealerPriceExt + p.UseTax);

                                // Example: an adjusted sale of 600 against an adjustable cost with
                                // tax of 450 gives a margin of 0.25.
                                decimal newProfit = adjustedSale > 0
                                    ? 1 - curAdjustableCost / adjustedSale
                                    : 0;

                                newProfit = Math.Round(newProfit, 4, MidpointRounding.AwayFromZero);

                                // The sell branches also pass adjustedSale, along with the
                                // percentage they derived.
                                await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                                    adjIds,
                                    newProfit,
                                    "Margin",
                                    adjustedSale);
                                break;
                            }

                            case "Markup":
                            {
                                decimal curAdjustableCost = adjParts
                                    .Where(p => p.Adjustable)
                                    .Sum(p => p.OrderDealerPriceExt);

                                // Example: an adjusted sale of 600 against an adjustable cost of
                                // 500 gives a markup of 0.2.
                                decimal newMarkup = curAdjustableCost > 0
                                    ? (adjustedSale - curAdjustableCost) / curAdjustableCost
                                    : 0;

                                newMarkup = Math.Round(newMarkup, 4, MidpointRounding.AwayFromZero);

                                await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                                    adjIds,
                                    newMarkup,
                                    "Markup",
                                    adjustedSale);
                                break;
                            }

                            default:
                            {
                                decimal curAdjustableList = adjParts
                                    .Where(p => p.Adjustable)
                                    .Sum(p => p.PublishedPriceExt);

                                // Example: an adjusted sale of 600 against an adjustable list of
                                // 800 gives a discount of 0.25.
                                decimal newDisc = curAdjustableList > 0
                                    ? 1 - adjustedSale / curAdjustableList
                                    : 0;

                                newDisc = Math.Round(newDisc, 4, MidpointRounding.AwayFromZero);

                                await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(
                                    adjIds,
                                    newDisc,
                                    "Discount",
                                    adjustedSale);
                                break;
                            }
                        }
                        break;
                    }

                case nameof(colOptionsOnQuote) when e.IsGetData:
                    // The column reads as checked whenever a current quote is set (CurrentQuoteID
                    // > 0), whatever the option is.
                    e.Value = CurrentQuoteID > 0;
                    break;

                // Checking the box with a quote set adds the option and its children to the quote
                // in the workspace and in ParentQuote.SelectedOptions, then reloads the BOM.
                case nameof(colOptionsOnQuote) when (e.IsSetData && (bool)e.Value) && CurrentQuoteID > 0:
                    await BOMWorkspace.AddOptionsAndChildrenToQuote(curOpt, CurrentQuoteID);
                    ParentQuote.SelectedOptions.Add(curOpt);
                    await LoadFullBOM(true);
                    break;

                case nameof(colOptionsOnQuote) when (e.IsSetData && !(bool)e.Value) && CurrentQuoteID > 0:
                    // Unchecking reverses the add, removing the option and its children from the
                    // quote and from ParentQuote.SelectedOptions.
                    await BOMWorkspace.RemoveOptionsAndChildrenFromQuote(curOpt.ID, CurrentQuoteID);
                    ParentQuote.SelectedOptions.Remove(curOpt);
                    await LoadFullBOM(false);
                    break;

                // Reached only by a write when no current quote is set, because reads are handled
                // above; the user is told to use the Quotes tab.
                case nameof(colOptionsOnQuote):
                    DevExpress.XtraEditors.XtraMessageBox.Show("Marking an Option as On Quote in the All Parts tab will not do anything." + "\n" +
                                                               "Please add the Option to the desired quote in the Quotes tab.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
        }
        finally
        {
            // Runs for every write, including writes that match no case and writes that throw, so
            // the loading panel is always hidden and the BOM reloaded.
            if (e.IsSetData)
            {
                viewBOMOptions.LoadingPanelVisible = false;
                await LoadFullBOM(true);
            }
        }
    }
    

    /// <summary>
    /// Only the Delete key acts, deleting the selected options; other keys are ignored.
    /// </summary>
    private async void viewBOMOptions_KeyUp(object sender, KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Delete:
                await DeleteSelected("Option");
                break;
        }
    }

    /// <summary>
    /// Converts typed discount text through CalculateStackedDiscount, rounded to 4 places with
    /// Math.Round's default banker's rounding.
    /// </summary>
    private void txtOptionsGridDiscount_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {
        // A null value is left to the editor's normal parsing.
        if (e.Value == null)
        {
            e.Handled = false;
            return;
        }

        var input = e.Value.ToString().Trim();

        decimal result = CalculateStackedDiscount(input);

        // Assign the new value and mark as handled
        e.Value = Math.Round(result, 4);
        e.Handled = true;
    }

    /// <summary>
    /// Same conversion as the options discount editor, applied to the MFG discount editor.
    /// </summary>
    private void txtGridOptionMFGDiscount_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {
        if (e.Value == null)
        {
            e.Handled = false;
            return;
        }

        var input = e.Value.ToString().Trim();

        decimal result = CalculateStackedDiscount(input);

        // Assign the new value and mark as handled
        e.Value = Math.Round(result, 4);
        e.Handled = true;
    }
}
