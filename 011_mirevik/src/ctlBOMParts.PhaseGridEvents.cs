/*
 * Handles the option and phase grids of the BOM parts control. It builds their right-click menus,
 * enlarges memo editors, and switches ribbon pages. It also filters the BOM and part grids by the
 * selected phases, and shows and edits the phase-level pricing columns. Phase selection rebinds
 * gridBOMBOMs and gridBOMParts from BOMWorkspace. Editing a phase pricing column turns the
 * phase-wide target into one rate for the adjustable parts only, then reloads the whole BOM. The
 * selectionChanging flag is shared by the row-click and selection-changed handlers, so a selection
 * change raised during a row click does not run the refresh a second time.
 */
using System;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik;

public partial class ctlBOMParts
{
	/// <summary>
	/// A row menu gets its items appended to the grid's existing menu. A column menu is first
	/// replaced with a new GridViewMenu and gets a shorter list. The last argument to
	/// RibbonMenuItem carries a condition, such as whether any option exists or whether the user
	/// holds a right, so those items depend on the current state when the menu opens.
	/// </summary>
	private void viewBOMOptions_PopupMenuShowing(System.Object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
	{
		// Refresh here calls LoadFullBOM(true), while the column-menu Refresh below passes false.
		if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
		{
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Import SIF/XML", MainBOMWindow.btnImportFromFile, (_, __) => ImportFromFile(null),
				false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Create New Option", MainBOMWindow.btnAddNewOption, async (_, __) => await CreateNewOption(null),
				false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Create New Phase", MainBOMWindow.btnAddNewPhase, async (_, __) => await CreateNewPhase(true, null),
				false, OptionsList.Any()));


			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, async (_, __) => await LoadFullBOM(true),
				false, true));

			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("View Change History", MainBOMWindow.btnBOMViewHistory, (a, __) => OpenChangeHistory("Option"), true, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Modify Description", MainBOMWindow.btnModifyPicAndDescription, (a, __) => OpenDescriptionEditor("Option"), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Bulk Edit", MainBOMWindow.btnPriceBy, (a, __) => OpenBulkPricingWindow("Option"), false, true));


			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Move To Another Project", MainBOMWindow.btnOptionMoveToProject, async (_, __) => await MoveToDifferentParent("Option"), false, viewBOMBOMs.RowCount > 0));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Copy", MainBOMWindow.btnBOMCopy, (a, __) => CopyParentGridItems(false, false, "Option"), true, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, async (_, __) => await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Copy To Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerCopy, (a, __) => CopyParentGridItems(true, false, "Option"), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, (a, __) => PasteFromClipboardManager("Option"), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Paste Picture From Clipboard", MainBOMWindow.btnPasteImageFromClipboard, async (_, __) => await PasteImageFromClipboard("Option"), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Re-Calc Auto Freight", MainBOMWindow.btnCheckAddFreightParts, async (_, __) => await RecalcFreightParts(), true, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Toggle Freight Parts", MainBOMWindow.btnToggleFreightParts, async (_, __) => await ToggleFreightPartsOnOff(), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Undo Process Order", MainBOMWindow.mnuUndoProcess, async (_, __) => await UndoProcessOrderOrPO("Option", "Order"),
				false, Globals.LoggedInUser.CheckRight("Allow Modifying Ordered Parts in the BOM")));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Undo Process PO", MainBOMWindow.mnuUndoProcess, async (_, __) => await UndoProcessOrderOrPO("Option", "Purchase Order"),
				false, Globals.LoggedInUser.CheckRight("Revise or Delete Purchase Orders")));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Configure Associated Option", MainBOMWindow.btnConfigureAssociatedOption, (a, __) => OpenAssociatedOptionConfiguration(),
				true, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Export OFDA XML", MainBOMWindow.btnExportOFDAXML, (a, __) => ExportToOFDAXML("Option"), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Delete Option", MainBOMWindow.btnBOMDeleteSelected, async (_, __) => await DeleteSelected("Option"),
				true, true));
		}
		else if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
		{
			// Assigning a fresh GridViewMenu drops the grid's default column-header items, so only
			// the seven items added below appear.
			e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(sender as DevExpress.XtraGrid.Views.Grid.GridView);
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Import SIF/XML", MainBOMWindow.btnImportFromFile, (a, __) => ImportFromFile(null), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Create New Option", MainBOMWindow.btnAddNewOption, async (_, __) => await CreateNewOption(null), false, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Create New Phase", MainBOMWindow.btnAddNewPhase, async (_, __) => await CreateNewPhase(true, null), false, OptionsList.Any()));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, async (_, __) => await LoadFullBOM(false), false, true));

			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, async (_, __) => await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem), true, true));
			(e.Menu as DevExpress.Utils.Menu.DXSubMenuItem).Items.Add(this.RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, (a, __) => PasteFromClipboardManager("Option"), false, true));
		}
	}

	/// <summary>
	/// Runs each time an editor opens, so the taller memo height applies to every edit and does not
	/// build up.
	/// </summary>
	private void viewBOMOptions_ShownEditor(System.Object sender, System.EventArgs e)
	{
		DevExpress.XtraGrid.Views.Grid.GridView gView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
		// With RowAutoHeight on, rows already size to their content, so the editor is left alone.
		if (gView == null || gView.OptionsView.RowAutoHeight)
			return;

		// The exact type is compared, so only a plain MemoEdit is enlarged, not a type derived
		// from it.
		if (gView.ActiveEditor.GetType() == typeof(DevExpress.XtraEditors.MemoEdit))
		{
			((System.Windows.Forms.Control)(gView.ActiveEditor as DevExpress.XtraEditors.MemoEdit)).Height *= 3;
		}
	}

	/// <summary>
	/// Clicking the options grid shows only the option ribbon page and hides the phase, BOM and
	/// parts pages.
	/// </summary>
	private void viewBOMOptions_Click(object sender, System.EventArgs e)
	{
		MainBOMWindow.pageBOMOption.Visible = true;
		MainBOMWindow.pageBOMPhase.Visible = false;
		MainBOMWindow.pageBOMBOM.Visible = false;
		MainBOMWindow.pageBOMParts.Visible = false;
	}
	/// <summary>
	/// Runs the phase refresh directly. The flag makes viewBOMPhases_SelectionChanged skip any call
	/// raised while this runs.
	/// </summary>
	private void viewBOMPhases_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
	{
		selectionChanging = true;
		try
		{
			HandlePhaseChanged();
		}
		finally
		{
			// Reset in finally so that an exception in HandlePhaseChanged cannot leave selection
			// events muted for good.
			selectionChanging = false;
		}
	}

	private void viewBOMPhases_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
	{
		if (selectionChanging)
			return;

		HandlePhaseChanged();
	}

	/// <summary>
	/// Rebinds the BOM and part grids to the rows for the selected phases.
	/// </summary>
	private void HandlePhaseChanged()
	{
		var selectedPhases = this.GetSelectedDataRows<EMPhase>(viewBOMPhases);

		// With no phase selected, the phases of every option in OptionsList are used, so the child
		// grids show everything rather than nothing.
		if (selectedPhases == null || selectedPhases.Count == 0)
			selectedPhases = BOMWorkspace.GetPhasesForOptions(OptionsList).ToList();

		gridBOMBOMs.DataSource = BOMWorkspace.GetBOMsForPhases(selectedPhases);
		gridBOMParts.DataSource = BOMWorkspace.GetPartsForPhases(selectedPhases);
	}

	private void viewBOMPhases_DoubleClick(object sender, EventArgs e)
	{
		OpenDescriptionEditor("Phase");
	}

	/// <summary>
	/// Serves both display (IsGetData) and edits (IsSetData) of the unbound phase columns. A get
	/// path reaches no await, so e.Value is set before the handler returns to the grid. A set path
	/// awaits the pricing update and the reload after the grid has already moved on.
	/// </summary>
	private async void viewBOMPhases_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
	{
		var curPhase = e.Row as jalvoTec.BusinessObjects.EMPhase;
		if (curPhase == null)
			return;
		// Commits the editor value and the current row before the recalculation. The loading panel
		// shown here is hidden again in the finally block.
		if (e.IsSetData)
		{
			var view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
			view.PostEditor();
			view.UpdateCurrentRow();
			viewBOMPhases.LoadingPanelVisible = true;
		}

		try
		{


		// The totals below are computed on every call, including plain display requests, from the
		// workspace parts whose PhaseID matches this phase.
		var partsOnPhase = BOMWorkspace.Parts.Where(p => p.PhaseID == curPhase.ID).ToList();

		// A part is repriced only if it is adjustable, has a nonzero extended end-customer price,
		// and has no or a zero AutoPartID. If none qualify, edits below change nothing, but the phase is
		// still reloaded.
		var adjParts      = partsOnPhase.Where(p => p.Adjustable && Math.Abs(p.EndCustomerPriceExt) > 0 && (!p.AutoPartID.HasValue || p.AutoPartID == 0)).ToList();
		// The set of part IDs each setter hands to UpdatePartPricingFromParentPercentChanged, so
		// only these parts get a new rate.
		var adjIds        = adjParts.Select(p => p.ID).ToHashSet();
		// Every setter below is gated on this flag. With no adjustable part, an edit changes no
		// price, but the finally block still reloads.
		bool hasAdj       = adjIds.Count > 0;

		// Parts outside the adjustable set keep their prices: not adjustable, a zero unit
		// end-customer price, or a nonzero AutoPartID. Their sale and cost totals are subtracted
		// from the phase targets.
		decimal fixedSales = partsOnPhase.Where(p => !p.Adjustable || Math.Abs(p.EndCustomerPrice) == 0 || (p.AutoPartID.HasValue && p.AutoPartID != 0))
		                                 .Sum(p => p.EndCustomerPriceExt);
		decimal fixedCost  = partsOnPhase.Where(p => !p.Adjustable || Math.Abs(p.EndCustomerPrice) == 0 || (p.AutoPartID.HasValue && p.AutoPartID != 0))
		                                 .Sum(p => p.OrderDealerPriceExt);

		decimal totalListAll    = partsOnPhase.Sum(p => p.PublishedPriceExt);
		// Total phase cost including use tax, the base for the margin and markup targets.
		decimal totalCostAllWithT = partsOnPhase.Sum(p => p.OrderDealerPriceExt + p.UseTax);

		decimal adjList         = adjParts.Sum(p => p.PublishedPriceExt);
		decimal adjCostNoTax    = adjParts.Sum(p => p.OrderDealerPriceExt);
		decimal adjCostWithTax  = adjParts.Sum(p => p.OrderDealerPriceExt + p.UseTax);

		switch (e.Column.FieldName)
		{
			// Displayed margin is 1 − cost/sell, rounded to 4 places, and 0 when the sell price is
			// not positive.
			case "colPhasesMargin":
				if (e.IsGetData)
					e.Value = Math.Round(curPhase.TotalSellPrice > 0 ? 1 - (curPhase.TotalCost / curPhase.TotalSellPrice) : 0, 4, MidpointRounding.AwayFromZero);
				else if (e.IsSetData && hasAdj)
				{
					// Phase-level GM: set effective phase sale so that the full phase
					// (including fixed parts) achieves the target margin.
					decimal raw       = Convert.ToDecimal(e.Value);
					// Entries above 1 are read as percentages, so 25 becomes 0.25 and 0.25 stays
					// 0.25.
					decimal phaseMarg = raw > 1 ? raw / 100 : raw;
					phaseMarg         = Math.Round(phaseMarg, 4, MidpointRounding.AwayFromZero);

					decimal denom      = 1 - phaseMarg;
					// Sale needed for the phase margin. Example: cost with tax 750 at margin 0.25
					// gives 750/0.75 = 1000. A margin of exactly 1 makes denom zero and the target
					// 0.
					decimal targetSale = denom != 0 ? Math.Round(totalCostAllWithT / denom, 2, MidpointRounding.AwayFromZero) : 0;

					// Continuing the example: fixed sales of 200 leave 800 for adjustable parts,
					// and adjustable cost with tax of 600 gives 1 − 600/800 = 0.25.
					decimal adjRevenue = targetSale - fixedSales;
					decimal adjMargin  = adjRevenue != 0 && adjCostWithTax > 0 ? 1 - (adjCostWithTax / adjRevenue) : 0;
					adjMargin          = Math.Round(adjMargin, 4, MidpointRounding.AwayFromZero);

					await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, adjMargin, "Margin");
				}
				break;

			// Displayed discount is (list − sell)/list, and 0 when list is not positive.
			case "colPhasesDiscount":
				if (e.IsGetData)
					e.Value = Math.Round(curPhase.TotalListPrice > 0 ? (curPhase.TotalListPrice - curPhase.TotalSellPrice) / curPhase.TotalListPrice : 0, 4, MidpointRounding.AwayFromZero);
				else if (e.IsSetData && hasAdj)
				{
					// Phase-level Discount: set effective phase discount so that the full
					// phase (including fixed parts) achieves the target overall discount.
					decimal raw       = Convert.ToDecimal(e.Value);
					decimal phaseDisc = raw > 1 ? raw / 100 : raw;
					phaseDisc         = Math.Round(phaseDisc, 4, MidpointRounding.AwayFromZero);

					// Example: phase list 2000 at discount 0.4 targets 1200. Fixed sales of 200
					// leave 1000, and an adjustable list of 1600 gives 1 − 1000/1600 = 0.375.
					decimal totalTargetSale = Math.Round(totalListAll * (1 - phaseDisc), 2, MidpointRounding.AwayFromZero);
					decimal adjRevenue      = totalTargetSale - fixedSales;
					decimal adjDiscount     = adjList > 0 ? 1 - (adjRevenue / adjList) : 0;
					adjDiscount             = Math.Round(adjDiscount, 4, MidpointRounding.AwayFromZero);

					await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, adjDiscount, "Discount");
				}
				break;

			// The manufacturer discount compares list with cost, not with sell: (list −
			// cost)/list.
			case "colPhasesMFGDiscount":
				if (e.IsGetData)
					e.Value = Math.Round(curPhase.TotalListPrice > 0 ? (curPhase.TotalListPrice - curPhase.TotalCost) / curPhase.TotalListPrice : 0, 4, MidpointRounding.AwayFromZero);
				else if (e.IsSetData && hasAdj)
				{
					// Phase-level MFG Discount: set effective phase cost so that the full
					// phase (including fixed parts) achieves the target overall MFG discount.
					decimal raw       = Convert.ToDecimal(e.Value);
					decimal phaseMfgD = raw > 1 ? raw / 100 : raw;
					phaseMfgD         = Math.Round(phaseMfgD, 4, MidpointRounding.AwayFromZero);

					// Example: list 2000 at 0.6 targets a total cost of 800. Fixed cost of 150
					// leaves 650, and an adjustable list of 1600 gives 1 − 650/1600 = 0.59375,
					// rounded to 0.5938.
					decimal targetTotalCost = Math.Round(totalListAll * (1 - phaseMfgD), 2, MidpointRounding.AwayFromZero);
					decimal targetAdjCost   = targetTotalCost - fixedCost;
					decimal adjMfgDiscount  = adjList > 0 ? 1 - (targetAdjCost / adjList) : 0;
					adjMfgDiscount          = Math.Round(adjMfgDiscount, 4, MidpointRounding.AwayFromZero);

					await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, adjMfgDiscount, "MFGDiscount");
				}
				break;

			// Displayed markup is (sell − cost)/cost, and 0 when cost is not positive.
			case "colPhasesMarkup":
				if (e.IsGetData)
					e.Value = Math.Round(curPhase.TotalCost > 0 ? (curPhase.TotalSellPrice - curPhase.TotalCost) / curPhase.TotalCost : 0, 4, MidpointRounding.AwayFromZero);
				else if (e.IsSetData && hasAdj)
				{
					// Phase-level Markup: set effective phase sale so that the full
					// phase (including fixed parts) achieves the target phase markup.
					decimal raw     = Convert.ToDecimal(e.Value);
					decimal phaseMk = raw > 1 ? raw / 100 : raw;
					phaseMk         = Math.Round(phaseMk, 4, MidpointRounding.AwayFromZero);

					// The target sale builds on cost with tax. Example: 750 at markup 0.2 gives
					// 900, and fixed sales of 200 leave 700.
					decimal totalTargetSale = Math.Round(totalCostAllWithT * (1 + phaseMk), 2, MidpointRounding.AwayFromZero);
					decimal adjRevenue      = totalTargetSale - fixedSales;

					decimal adjMarkup;
					// The branch reads the control's PricingType, untrimmed. Lump-sum types
					// measure markup against cost with tax, others against cost without tax.
					// Example: 700 over a taxless cost of 500 gives 0.4.
					if (PricingType == "Lump Sum Sale" || PricingType == "Lump Sum Sale + Tax")
						adjMarkup = adjCostWithTax > 0 ? (adjRevenue / adjCostWithTax) - 1 : 0;
					else
						adjMarkup = adjCostNoTax > 0 ? (adjRevenue / adjCostNoTax) - 1 : 0;

					adjMarkup = Math.Round(adjMarkup, 4, MidpointRounding.AwayFromZero);

					await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, adjMarkup, "Markup");
				}
				break;

			// Displayed sell is the phase total rounded to cents.
			case "colPhasesSell":
				if (e.IsGetData)
					e.Value = Math.Round(curPhase.TotalSellPrice, 2, MidpointRounding.AwayFromZero);
				else if (e.IsSetData && hasAdj)
				{
					decimal enteredSale   = Convert.ToDecimal(e.Value);
					// What the adjustable parts must bring in once fixed sales are taken out.
					// Example: entered 1000 minus fixed 200 is 800. An entry of zero or less gives
					// 0.
					decimal adjustedSale  = enteredSale > 0 ? enteredSale - fixedSales : 0;

					// This switch reads the phase's own option pricing type, trimmed. A null type
					// falls through to the discount branch. Each branch also passes adjustedSale
					// as a fourth argument.
					switch (curPhase.Option.PricingType?.Trim())
					{
						case "Lump Sum Sale":
						case "Lump Sum Sale + Tax":
						{
							// This sums the same adjustable parts as adjIds.
							decimal curAdjustableCost = adjParts.Sum(p => p.OrderDealerPriceExt + p.UseTax);
							// Example: 800 over an adjustable cost with tax of 600 gives a margin
							// of 1 − 600/800 = 0.25.
							decimal newProfit         = adjustedSale > 0 ? 1 - (curAdjustableCost / adjustedSale) : 0;
							newProfit                 = Math.Round(newProfit, 4, MidpointRounding.AwayFromZero);
							await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, newProfit, "Margin", adjustedSale);
						}
						break;

						case "Markup":
						{
							decimal curAdjustableCost = adjParts.Sum(p => p.OrderDealerPriceExt);
							// Example: 800 over an adjustable cost of 500 without tax gives (800 −
							// 500)/500 = 0.6.
							decimal newMarkup         = curAdjustableCost > 0 ? (adjustedSale - curAdjustableCost) / curAdjustableCost : 0;
							newMarkup                 = Math.Round(newMarkup, 4, MidpointRounding.AwayFromZero);
							await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, newMarkup, "Markup", adjustedSale);
						}
						break;

						default:
						{
							decimal curAdjustableList = adjParts.Sum(p => p.PublishedPriceExt);
							// Example: 800 against an adjustable list of 1600 gives a discount of
							// 0.5.
							decimal newDisc           = curAdjustableList > 0 ? 1 - (adjustedSale / curAdjustableList) : 0;
							newDisc                   = Math.Round(newDisc, 4, MidpointRounding.AwayFromZero);
							await BOMWorkspace.UpdatePartPricingFromParentPercentChanged(adjIds, newDisc, "Discount", adjustedSale);
						}
						break;
					}
				}
				break;
		}
		}
		finally
		{
			// Only edits reach this. The panel is hidden and the full BOM is reloaded even when
			// the update threw or no part was adjustable, so the grid shows stored values rather
			// than the typed entry.
			if (e.IsSetData)
			{
				viewBOMPhases.LoadingPanelVisible = false;

				await LoadFullBOM(true);
			}
		}

	}

	/// <summary>
	/// Only the Delete key acts, deleting the selected phases. Other keys pass through unchanged.
	/// </summary>
	private async void viewBOMPhases_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
	{
		switch (e.KeyCode)
		{
			case System.Windows.Forms.Keys.Delete:
				await DeleteSelected("Phase");
				break;
		}
	}

}
