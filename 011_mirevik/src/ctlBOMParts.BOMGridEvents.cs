/*
 * Handles events from the phase and BOM grids of the BOM parts control. It builds the phase
 * context menus, enlarges memo editors and switches the ribbon to phase mode. It keeps the parts
 * grid bound to the selected BOMs, saves edited BOM cells, and turns BOM-level percentage or sale
 * edits into per-part pricing changes. The selectionChanging flag links the mouse and code
 * selection handlers. BOMWorkspace supplies the parts and performs every update, and a full BOM
 * reload follows each unbound-column write. The four parse handlers turn typed discount text into
 * a decimal through CalculateStackedDiscount.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec.BusinessObjects;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fills the phase grid's context menu. A right-click on a row adds the full phase command
        /// set to the menu the grid supplies. A right-click on empty space builds a new menu with
        /// only the create, refresh and paste commands. Each item gets a caption, its matching
        /// ribbon button, a handler and two flags. The last flag is evaluated when the menu opens,
        /// so entries such as Create New Phase reflect the current option list or user rights at
        /// that moment.
        /// </summary>
        private void viewBOMPhases_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Row menus add to the grid's existing menu. Refresh here calls LoadFullBOM(true),
            // while the empty-area menu below passes false.
            if (e.MenuType == GridMenuType.Row)
            {
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Create New Phase", MainBOMWindow.btnAddNewPhase, async (_, __) => await CreateNewPhase(), false, OptionsList.Any()));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Create New BOM", MainBOMWindow.btnAddNewBOM, async (_, __) => await CreateNewBOM(), false, viewBOMPhases.RowCount > 0));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, async (_, __) => await LoadFullBOM(true), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("View Change History", MainBOMWindow.btnBOMViewHistory, (a, __) => OpenChangeHistory("Phase"), true, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Modify Description", MainBOMWindow.btnModifyPicAndDescription, (a, __) => OpenDescriptionEditor("Phase"), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Bulk Edit", MainBOMWindow.btnPriceBy, (a, __) => OpenBulkPricingWindow("Phase"), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Add Parts from Kit", MainBOMWindow.btnBOMPhaseAddFromKit, (a, __) => AddFromKit(), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Move To Another Option", MainBOMWindow.btnPhaseMoveToOption, async (_, __) => await MoveToDifferentParent("Phase"), false, viewBOMOptions.RowCount > 0));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Copy", MainBOMWindow.btnBOMCopy, (a, __) => CopyParentGridItems(false, false, "Phase"), true, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, async (_, __) => await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Copy To Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerCopy, (a, __) => CopyParentGridItems(true, false, "Phase"), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, (a, __) => PasteFromClipboardManager("Phase"), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Paste Picture From Clipboard", MainBOMWindow.btnPasteImageFromClipboard, async (_, __) => await PasteImageFromClipboard("Phase"), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Undo Process Order", MainBOMWindow.mnuUndoProcess, async (_, __) => await UndoProcessOrderOrPO("Phase", "Order"), true, Globals.LoggedInUser.CheckRight("Allow Modifying Ordered Parts in the BOM")));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Undo Process PO", MainBOMWindow.mnuUndoProcess, async (_, __) => await UndoProcessOrderOrPO("Phase", "Purchase Order"), false, Globals.LoggedInUser.CheckRight("Revise or Delete Purchase Orders")));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Export OFDA XML", MainBOMWindow.btnExportOFDAXML, (a, __) =>  ExportToOFDAXML("Phase"), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Delete Phase", MainBOMWindow.btnBOMDeleteSelected, async (_, __) => await DeleteSelected("Phase"), true, true));
            }
            else if (e.MenuType == GridMenuType.User)
            {
                // The empty-area menu gets a new GridViewMenu as the container for the items that
                // follow.
                e.Menu = new GridViewMenu(sender as GridView);
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Create New Phase", MainBOMWindow.btnAddNewPhase, async (_, __) => await CreateNewPhase(), false, OptionsList.Any()));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Create New BOM", MainBOMWindow.btnAddNewBOM, async (_, __) => await CreateNewBOM(), false, viewBOMPhases.RowCount > 0));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, async (_, __) => await LoadFullBOM(false), false, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, async (_, __) => await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem), true, true));
                (e.Menu as DXSubMenuItem).Items.Add(RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, (a, __) => PasteFromClipboardManager("Phase"), false, true));
            }
        }

        /// <summary>
        /// Only when rows have a fixed height, an active MemoEdit is made three times taller, so 20
        /// pixels become 60, which leaves room for multi-line text.
        /// </summary>
        private void viewBOMPhases_ShownEditor(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // With RowAutoHeight on, rows already grow to fit their text, so the editor is left as
            // is.
            if (view == null || view.OptionsView.RowAutoHeight) return;

            // This is an exact type check, so editors derived from MemoEdit are not resized.
            if (view.ActiveEditor.GetType() == typeof(DevExpress.XtraEditors.MemoEdit))
            {
                (view.ActiveEditor as DevExpress.XtraEditors.MemoEdit).Height *= 3;
            }
        }

        /// <summary>
        /// Any click on the phase grid shows the phase ribbon page and hides the option, BOM and
        /// parts pages, so the ribbon commands act on phases.
        /// </summary>
        private void viewBOMPhases_Click(object sender, EventArgs e)
        {
            // Ensure the ribbon is set to phase mode
            MainBOMWindow.pageBOMOption.Visible = false;
            MainBOMWindow.pageBOMPhase.Visible = true;
            MainBOMWindow.pageBOMBOM.Visible = false;
            MainBOMWindow.pageBOMParts.Visible = false;
        }

        // fires when BOM grid selection changes via mouse
        private void viewBOMBOMs_RowClick(object sender, RowClickEventArgs e)
        {
            // While the click handler rebinds the parts grid, the flag makes SelectionChanged skip
            // its own rebind, so one click causes one reload.
            selectionChanging = true;
            try
            {
                HandleBOMChanged();
            }
            finally
            {
                // Resetting the flag in finally means a failed rebind cannot leave
                // SelectionChanged switched off.
                selectionChanging = false;
            }
        }

        // fires when BOM grid selection changes via code
        private void viewBOMBOMs_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Returns early when the change came from the row-click path, which has already
            // handled it.
            if (selectionChanging) return;
            HandleBOMChanged();
        }


        /// <summary>
        /// Binds the parts grid to the parts of the selected BOM rows. When nothing is selected, or
        /// the selection comes back null, it uses every BOM that belongs to the current options.
        /// </summary>
        private void HandleBOMChanged()
        {
            var bomList = GetSelectedDataRows<EMBillOfMaterials>(viewBOMBOMs);
            if (bomList == null || bomList.Count == 0)
                bomList = BOMWorkspace.GetBOMsForOptions(OptionsList).ToList();

            // Replacing the data source, rather than filtering the grid, makes the parts grid show
            // exactly the parts of the chosen BOMs.
            gridBOMParts.DataSource = BOMWorkspace.GetPartsForBOMs(bomList);
        }


        /// <summary>
        /// Saves an edited BOM cell. An edit to Starters recalculates kit quantities and then
        /// refreshes the grid data sources, because those quantities show in other rows. Every
        /// other column saves the base BOM fields only.
        /// </summary>
        private async void viewBOMBOMs_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var curBOM = viewBOMBOMs.GetRow(e.RowHandle) as EMBillOfMaterials;
            if (curBOM == null) return;

            try
            {
                // The loading panel stays up for the whole awaited save and is hidden in finally,
                // even if the save fails.
                viewBOMBOMs.LoadingPanelVisible = true;

                if (e.Column.FieldName != "Starters")
                {
                    await BOMWorkspace.UpdateBaseBOMFields(curBOM);
                }
                else
                {
                    await BOMWorkspace.UpdateKitQuantityFromBOMStarters(curBOM);

                    RefreshGridDataSources();
                }
            }
            catch (Exception ex)
            {
                // Only the inner exception's message is carried into the new exception.
                throw new Exception("Error occured in ctlBOMParts - viewBOMBOMs_CellValueChanged:\n" + ex.Message);
            }
            finally
            {
                viewBOMBOMs.LoadingPanelVisible = false;
            }
        }


        /// <summary>
        /// Supplies and accepts values for the BOM pricing columns that have no bound field. A read
        /// computes a ratio from the BOM totals. A write solves for the per-part percentage that
        /// reaches the entered BOM figure and applies it to the eligible parts. All awaits sit in
        /// write branches, so a read runs synchronously and sets e.Value before the grid uses it.
        /// </summary>
        private async void viewBOMBOMs_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var curBOM = e.Row as EMBillOfMaterials;
            if (curBOM == null) return;

            if (e.IsSetData)
            {
                var view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
                // Posting the editor and updating the row before any calculation makes the grid
                // commit the value being entered.
                view.PostEditor();
                view.UpdateCurrentRow();
                viewBOMBOMs.LoadingPanelVisible = true;
            }
            try
            {
                // ---------------------------------------------------------------
                // Part partitions for adjustable-slider math.
                //
                // Eligible = adjustable parts with a non-zero extended sale price
                // that are not auto parts. Only these receive the new pricing.
                // ---------------------------------------------------------------
                var partsOnBOM = BOMWorkspace.Parts.Where(p => p.BOMID == curBOM.ID).ToList();

                // The eligible parts are adjustable, have a non-zero extended sale price and have
                // no auto part ID other than 0. Only these parts are repriced.
                var adjParts = partsOnBOM.Where(p =>
                    p.Adjustable &&
                    Math.Abs(p.EndCustomerPriceExt) > 0m &&
                    (!p.AutoPartID.HasValue || p.AutoPartID == 0)).ToList();

                // The ID set is what gets passed to the update call. A write is ignored when no
                // part qualifies.
                var adjIds = adjParts.Select(p => p.ID).ToHashSet();
                bool hasAdj = adjIds.Count > 0;

                // Fixed-sale / fixed-cost totals: non-adjustable parts, parts
                // without a sale price and auto parts.
                decimal fixedSales = partsOnBOM
                    .Where(p => !p.Adjustable || Math.Abs(p.EndCustomerPrice) == 0 || (p.AutoPartID.HasValue && p.AutoPartID != 0))
                    .Sum(p => p.EndCustomerPriceExt);
                // Parts outside the eligible filter keep their price. Their sale and cost totals
                // are taken off each target before the remainder is spread over the eligible
                // parts.
                decimal fixedCost = partsOnBOM
                    .Where(p => !p.Adjustable || Math.Abs(p.EndCustomerPrice) == 0 || (p.AutoPartID.HasValue && p.AutoPartID != 0))
                    .Sum(p => p.OrderDealerPriceExt);

                // BOM-wide list + cost. Discount and MFGDiscount use totalListAll,
                // Margin and Markup use totalCostAllWithT (OrderDealerPriceExt +
                // UseTax across the whole BOM).
                decimal totalListAll     = partsOnBOM.Sum(p => p.PublishedPriceExt);
                // The cost of the whole BOM including use tax is the base for the Margin and
                // Markup targets.
                decimal totalCostAllWithT = partsOnBOM.Sum(p => p.OrderDealerPriceExt + p.UseTax);

                // Eligible-part sums, one per denominator:
                //   adjList              = list sum (Discount / MFGDiscount)
                //   adjCostNoTax         = no-tax cost (Markup)
                //   adjCostWithTax       = with-tax cost (Margin, Lump Sum)
                decimal adjList = adjParts.Sum(p => p.PublishedPriceExt);
                // Eligible cost without tax is used for Markup under non-lump-sum pricing. The
                // with-tax sum serves Margin and lump-sum pricing.
                decimal adjCostNoTax = adjParts.Sum(p => p.OrderDealerPriceExt);
                decimal adjCostWithTax = adjParts.Sum(p => p.OrderDealerPriceExt + p.UseTax);

                switch (e.Column.FieldName)
                {
                    case "colBOMsMargin":
                        if (e.IsGetData)
                        {
                            // Margin read is 1 minus cost over sale, rounded to 4 places. A cost
                            // of 800 and a sale of 1000 give 0.2, and any sale of zero or less
                            // gives 0.
                            e.Value = Math.Round(curBOM.TotalSellPrice > 0 ? 1 - (curBOM.TotalCost / curBOM.TotalSellPrice) : 0, 4, MidpointRounding.AwayFromZero);
                        }
                        else if (e.IsSetData && hasAdj)
                        {
                            // User moved the BOM Margin slider. Solve for the BOM Sale
                            // that produces that Margin, then back into the margin the
                            // eligible parts need to reach it.
                            decimal raw = Convert.ToDecimal(e.Value);
                            // Values above 1 are treated as percentages, so 25 becomes 0.25. An
                            // entry of exactly 1 stays a 100% fraction.
                            decimal bomMargin = raw > 1 ? raw / 100 : raw;
                            bomMargin = Math.Round(bomMargin, 4, MidpointRounding.AwayFromZero);

                            decimal denom = 1 - bomMargin;
                            // Target sale is total cost over (1 minus margin). A cost of 800 at a
                            // margin of 0.2 gives 1000. A margin of 1 makes the denominator zero,
                            // and the target falls back to 0.
                            decimal targetSale = denom != 0m ? Math.Round(totalCostAllWithT / denom, 2, MidpointRounding.AwayFromZero) : 0m;

                            decimal adjSale = targetSale - fixedSales;
                            decimal margin = 0m;

                            // Fixed sales of 300 leave an eligible sale of 700, and an eligible
                            // cost of 490 then gives a margin of 1 minus 490/700, which is 0.3. If
                            // the eligible sale is zero or negative, the margin stays 0.
                            if (adjSale > 0m && adjCostWithTax > 0m)
                                margin = 1 - (adjCostWithTax / adjSale);
                            margin = Math.Round(margin, 4, MidpointRounding.AwayFromZero);

                            await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, margin, "Margin");
                        }
                        break;
                    case "colBOMsDiscount":
                        // Discount read is (list minus sale) over list, so a list of 2000 and a
                        // sale of 1500 give 0.25.
                        if (e.IsGetData)
                            e.Value = Math.Round(curBOM.TotalListPrice > 0 ? (curBOM.TotalListPrice - curBOM.TotalSellPrice) / curBOM.TotalListPrice : 0, 4, MidpointRounding.AwayFromZero);
                        else if (e.IsSetData && hasAdj)
                        {
                            decimal raw = Convert.ToDecimal(e.Value);  //16.5% = 0.165
                            decimal bomDisc = raw > 1 ? raw / 100 : raw;
                            bomDisc = Math.Round(bomDisc, 4, MidpointRounding.AwayFromZero);
                            // For example, a list of 2000 at 0.25 discount gives 1500. Fixed sales
                            // of 300 leave 1200, and an eligible list of 1600 gives a part
                            // discount of 1 minus 1200/1600, which is 0.25.
                            decimal targetBomSale = Math.Round(totalListAll * (1 - bomDisc), 2, MidpointRounding.AwayFromZero);  // post-discount BOM sale price
                            decimal adjSale = targetBomSale - fixedSales;  // subtract the fixed price parts
                            decimal discount = adjList > 0m ? 1 - adjSale / adjList : 0m;
                            discount = Math.Round(discount, 4, MidpointRounding.AwayFromZero);
                            await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, discount, "Discount");
                        }
                        break;

                    case "colBOMsMFGDiscount":
                        if (e.IsGetData)
                            e.Value = Math.Round(curBOM.TotalListPrice > 0 ? (curBOM.TotalListPrice - curBOM.TotalCost) / curBOM.TotalListPrice : 0, 4, MidpointRounding.AwayFromZero);
                        else if (e.IsSetData && hasAdj)
                        {
                            // User moved the BOM MFG Discount slider. The BOM's total
                            // cost becomes (1 - entered MFG discount) * total list.
                            // The fixed parts' cost is subtracted so the remainder is
                            // spread over the eligible parts only.
                            decimal raw = Convert.ToDecimal(e.Value);
                            decimal phaseDisc = raw > 1 ? raw / 100 : raw;
                            phaseDisc = Math.Round(phaseDisc, 4, MidpointRounding.AwayFromZero);

                            // For example, a list of 2000 at 0.4 gives a target cost of 1200. A
                            // fixed cost of 200 leaves 1000, and an eligible list of 1600 gives 1
                            // minus 1000/1600, which is 0.375.
                            decimal targetTotalCost = Math.Round(totalListAll * (1 - phaseDisc), 2, MidpointRounding.AwayFromZero);
                            decimal targetAdjCost = targetTotalCost - fixedCost;

                            decimal adjMfgDiscount = adjList > 0m ? 1 - (targetAdjCost / adjList) : 0m;
                            adjMfgDiscount = Math.Round(adjMfgDiscount, 4, MidpointRounding.AwayFromZero);
                            await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, adjMfgDiscount, "MFGDiscount");
                        }
                        break;


                    case "colBOMsMarkup":
                        if (e.IsGetData)
                            e.Value = Math.Round(curBOM.TotalCost > 0 ? (curBOM.TotalSellPrice - curBOM.TotalCost) / curBOM.TotalCost : 0, 4, MidpointRounding.AwayFromZero);
                        else if (e.IsSetData && hasAdj)
                        {
                            // User moved the BOM Markup slider. Target Sale = totalCostAllWithT
                            // * (1 + markup), then back-solve the eligible parts' markup
                            // against their own cost.
                            decimal raw = Convert.ToDecimal(e.Value);
                            decimal bomMarkup = raw > 1 ? raw / 100 : raw;
                            bomMarkup = Math.Round(bomMarkup, 4, MidpointRounding.AwayFromZero);
                            // For example, a total with-tax cost of 800 at 0.5 markup gives a
                            // target sale of 1200. Fixed sales of 300 leave 900 for the eligible
                            // parts.
                            decimal targetBomTotalSale = Math.Round(totalCostAllWithT * (1 + bomMarkup), 2, MidpointRounding.AwayFromZero);
                            decimal adjSale = targetBomTotalSale - fixedSales;

                            decimal adjMarkup = 0m;
                            // The two lump-sum pricing types measure markup against with-tax cost,
                            // and every other type uses cost without tax. Continuing the example,
                            // 900 over a no-tax cost of 600 gives 0.5. This comparison does not
                            // trim PricingType.
                            if (PricingType == "Lump Sum Sale" || PricingType == "Lump Sum Sale + Tax")
                                adjMarkup = adjCostWithTax > 0m ? (adjSale / adjCostWithTax) - 1 : 0m;
                            else
                                adjMarkup = adjCostNoTax > 0m ? (adjSale / adjCostNoTax) - 1 : 0m;
                            adjMarkup = Math.Round(adjMarkup, 4, MidpointRounding.AwayFromZero);
                            await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, adjMarkup, "Markup");
                        }
                        break;

                    case "colBOMsSell":
                        if (e.IsGetData)
                            e.Value = Math.Round(curBOM.TotalSellPrice, 2, MidpointRounding.AwayFromZero);
                        else if (e.IsSetData && hasAdj)
                        {
                            // Sell takes an amount, not a ratio, so it has no percentage scaling.
                            // The fixed parts' sales are taken off before solving.
                            decimal enteredSale = Convert.ToDecimal(e.Value);
                            decimal adjustedSale = enteredSale - fixedSales;

                            // The trimmed pricing type picks which ratio is solved. The adjusted
                            // sale amount is passed along with it.
                            switch (PricingType?.Trim())
                            {
                                case "Lump Sum Sale":
                                case "Lump Sum Sale + Tax":
                                    {
                                        decimal cost = adjCostWithTax;
                                        // An eligible sale of 700 over a with-tax cost of 490
                                        // gives a margin of 0.3. A zero sale or zero cost gives 0.
                                        decimal margin = (adjustedSale != 0m && cost > 0m) ? 1 - (cost / adjustedSale) : 0m;
                                        margin = Math.Round(margin, 4, MidpointRounding.AwayFromZero);
                                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, margin, "Margin", adjustedSale);
                                    }
                                    break;

                                case "Markup":
                                    {
                                        decimal costNoTax = adjCostNoTax;
                                        // Markup is solved against cost without tax. An eligible
                                        // sale of 900 over a cost of 600 gives 0.5.
                                        decimal markup = costNoTax > 0m ? (adjustedSale / costNoTax) - 1 : 0m;
                                        markup = Math.Round(markup, 4, MidpointRounding.AwayFromZero);
                                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, markup, "Markup", adjustedSale);
                                    }
                                    break;

                                // Any other pricing type, including a null one, is solved as a
                                // discount off the eligible list price.
                                default:
                                    {
                                        decimal list = adjList;
                                        decimal disc = list > 0m ? (1 - (adjustedSale / list)) : 0m;
                                        disc = Math.Round(disc, 4, MidpointRounding.AwayFromZero);
                                        await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, disc, "Discount", adjustedSale);
                                    }
                                    break;
                            }
                        }
                        break;


                }
            }
            finally
            {
                // Only a write hides the panel and reloads the whole BOM, so the grid shows the
                // repriced parts. Reads skip this, which keeps value lookups cheap.
                if (e.IsSetData)
                {
                    viewBOMBOMs.LoadingPanelVisible = false;
                    await LoadFullBOM(true);
                }
            }
        }


        /// <summary>
        /// Pressing Delete in the BOM grid deletes the selected BOMs. Other keys are ignored.
        /// </summary>
        private async void viewBOMBOMs_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    await DeleteSelected("BOM");
                    break;
            }
        }




        /// <summary>
        /// Turns typed MFG discount text into a stacked discount decimal. A null value is left to
        /// the editor's default parsing. Math.Round without a mode rounds midpoints to even, unlike
        /// the away-from-zero rounding in the pricing code.
        /// </summary>
        private void txtGridPhaseMFGDiscount_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Handled = false;
                return;
            }

            string rawValue = e.Value.ToString().Trim();
            decimal calculatedDiscount = CalculateStackedDiscount(rawValue);
            e.Value = Math.Round(calculatedDiscount, 4);
            e.Handled = true;
        }

        /// <summary>
        /// Same conversion for the phase discount editor. Marking the event handled makes the
        /// editor keep the computed value.
        /// </summary>
        private void txtPhasesGridDiscount_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Handled = false;
                return;
            }

            string rawValue = e.Value.ToString().Trim();
            decimal calculatedDiscount = CalculateStackedDiscount(rawValue);
            e.Value = Math.Round(calculatedDiscount, 4);
            e.Handled = true;
        }

        /// <summary>
        /// Same conversion for the BOM discount column editor. Its result feeds the Discount write
        /// above, where values above 1 are read as percentages.
        /// </summary>
        private void txtGridBOMsDiscount_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Handled = false;
                return;
            }

            string rawValue = e.Value.ToString().Trim();
            decimal calculatedDiscount = CalculateStackedDiscount(rawValue);
            e.Value = Math.Round(calculatedDiscount, 4);
            e.Handled = true;
        }

        /// <summary>
        /// Same conversion for the BOM MFG discount editor, rounded to 4 places before it reaches
        /// the MFGDiscount write.
        /// </summary>
        private void txtGridBOMsMFGDiscount_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Handled = false;
                return;
            }

            string rawValue = e.Value.ToString().Trim();
            decimal calculatedDiscount = CalculateStackedDiscount(rawValue);
            e.Value = Math.Round(calculatedDiscount, 4);
            e.Handled = true;
        }
    }
}
