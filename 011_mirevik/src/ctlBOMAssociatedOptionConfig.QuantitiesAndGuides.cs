/*
 * Works out quantities for associated parts from the BOM items in the chosen options and phases,
 * and runs a step-by-step guided tour of the screen. FigureAssociatedPartQuantities loads three
 * lookup maps at the same time, indexes the selected BOM items by master part, MFG code and
 * product type, and then for each associated part gathers the BOM items it draws on and adds up
 * the enabled calculation bases. The tour builds its step list, texts and one reusable flyout
 * panel the first time it starts. _currentGuideStep is shared by the navigation buttons, the
 * selection-changed handler and the flyout query handler, so every path that moves between steps
 * goes through it. Two small handlers save the ribbon layout preference and open the help page.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using mirevik;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.Services;
using mirevikSecurity;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBOMAssociatedOptionConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Fills QuantityToAdd on each associated part from the BOM items in SelectedBOMParts, then
        /// marks the BOM items it used with IsCalculatedOn so they can be highlighted.
        /// </summary>
        private async Task FigureAssociatedPartQuantities(List<EMAssociatedPart> parts)
        {
            var optIds = GetCheckedComboBoxIds(cboBOMOptions);
            var phaseIds = GetCheckedPhases(cboBOMPhases);

            // With no options and no phases checked, it returns before anything is reset, so the
            // parts keep whatever QuantityToAdd they already had.
            if (optIds.Count == 0 && phaseIds.Count == 0)
                return;

            var associatedPartIds = parts.Select(p => p.ID).ToHashSet();

            // The three loads run at the same time. Each one opens its own EMDataContext and
            // writes its own field (CalcPartMap, CATCodePartMap, ProductTypePartMap), so they
            // never share a context.
            await Task.WhenAll(
                GetMasterPartCalcInfo(associatedPartIds),
                GetMFGCodeCalcInfo(associatedPartIds),
                GetPRoductTypeCalcInfo(associatedPartIds)
            );

            // BOM items with MasterPartID 0, with no MasterPart, or whose master part is
            // HideOnAssociatedOptions are left out of the part-ID index. Each key maps to every
            // BOM item that has that key.
            var bomByPartId = SelectedBOMParts
                .Where(bp => bp.MasterPartID != 0 && bp.MasterPart != null && !bp.MasterPart.HideOnAssociatedOptions)
                .GroupBy(bp => bp.MasterPartID)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Only BOM items with a non-empty MFGCode are indexed, grouped by code.
            var bomByCATCode = SelectedBOMParts
                .Where(bp => !string.IsNullOrEmpty(bp.MFGCode))
                .GroupBy(bp => bp.MFGCode)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Only BOM items with a non-empty ProductType are indexed, grouped by type.
            var bomByPartProductType = SelectedBOMParts
                .Where(bp => !string.IsNullOrEmpty(bp.ProductType))
                .GroupBy(bp => bp.ProductType)
                .ToDictionary(g => g.Key, g => g.ToList());

            foreach (var p in parts)
            {
                // Reset first because the calculation bases below add with +=, and a second run
                // would otherwise add on top of the first.
                p.QuantityToAdd = 0;

                // A CalcQuantity of zero or less means the part is not calculated. It takes
                // AutoAddQty when that is positive and stays 0 otherwise, including when
                // AutoAddQty is null.
                if (p.CalcQuantity <= 0)
                {
                    if ((p.AutoAddQty ?? 0) > 0)
                        p.QuantityToAdd = p.AutoAddQty ?? 0;
                    continue;
                }

                List<EMPart> partsInOption = new List<EMPart>();

                // Only the first map with entries for this part is used, in this order: master
                // part IDs, then MFG codes, then product types. A part listed in both CalcPartMap
                // and CATCodePartMap is matched by part ID alone.
                if (CalcPartMap.TryGetValue(p.ID, out var allowedPartIds) && allowedPartIds?.Count > 0)
                {
                    foreach (var id in allowedPartIds)
                        if (bomByPartId.TryGetValue(id, out var matchingParts))
                            partsInOption.AddRange(matchingParts);
                }
                else if (CATCodePartMap.TryGetValue(p.ID, out var allowedPartCATCodes) && allowedPartCATCodes?.Count > 0)
                {
                    foreach (var catCode in allowedPartCATCodes)
                        if (bomByCATCode.TryGetValue(catCode, out var matchingParts))
                            partsInOption.AddRange(matchingParts);
                }
                else if (ProductTypePartMap.TryGetValue(p.ID, out var allowedPartProductTypes) && allowedPartProductTypes?.Count > 0)
                {
                    foreach (var productType in allowedPartProductTypes)
                        if (bomByPartProductType.TryGetValue(productType, out var matchingParts))
                            partsInOption.AddRange(matchingParts);
                }

                // A part tied to a phase only counts BOM items in that same phase.
                if (p.Phase != null)
                    partsInOption = partsInOption.Where(bp => bp.PhaseID == p.Phase.ID).ToList();

                // With no matching BOM items the quantity stays 0 and the grid is not refreshed
                // for this part.
                if (partsInOption.Count == 0)
                {
                    continue;
                }

                // A null Factor counts as 1.
                var factor = p.Factor ?? 1;

                // Each flag equal to 1 adds its own sum, so several flags add up. For example,
                // CalcQtyFromQty and CalcQtyFromList set, Factor 0.5, and two items with Quantity
                // 4 and 6 give 5 plus half of the two PublishedPriceExt values.
                if (p.CalcQtyFromCost == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.OrderDealerPriceExt * factor);

                if (p.CalcQtyFromList == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.PublishedPriceExt * factor);

                if (p.CalcQtyFromWeight == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => (decimal)bp.TotalWeight * factor);

                // Manhours, cubes, square footage and lineal footage are also multiplied by
                // bp.Quantity. The cost, list, price, weight, base quantity and quantity bases are
                // not.
                if (p.CalcQtyFromManhours == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => (decimal)bp.Manhours * factor * bp.Quantity);

                if (p.CalcQtyFromQty == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.Quantity * factor);

                if (p.CalcQtyFromPrice == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.EndCustomerPriceExt * factor);

                if (p.CalcQtyFromCubes == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.Cubes * factor * bp.Quantity);

                if (p.CalcQtyFromBaseQty == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => (decimal)bp.BaseQuantity * factor);

                if (p.CalcQtyFromSquareFoot == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => (bp.SquareFootage) * factor * bp.Quantity);

                if (p.CalcQtyFromSquareFootAdd == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => (bp.SquareFootageAdd) * factor * bp.Quantity);

                if (p.CalcQtyFromLinealFoot == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.LinealFootage * factor * bp.Quantity);

                if (p.CalcQtyFromLinealFootAdd == 1)
                    p.QuantityToAdd += partsInOption.Sum(bp => bp.LinealFootageAdd * factor * bp.Quantity);

                // decimal.Round uses round-half-to-even, so 2.5 becomes 2 and 3.5 becomes 4. A
                // quantity of zero is never rounded.
                if (p.QuantityToAdd > 0 && p.RoundToWholeNumber == 1)
                    p.QuantityToAdd = decimal.Round(p.QuantityToAdd, 0);

                // IsCalculatedOn is only ever set to true here, never cleared.
                foreach (var part in partsInOption)
                    part.IsCalculatedOn = true;

                // This runs once for every part that reaches this point, not once after the loop.
                viewAssociatedParts.RefreshData();
            }
        }

        /// <summary>
        /// The context lives only until the awaited query finishes and the map has been stored.
        /// </summary>
        private async Task GetMasterPartCalcInfo(HashSet<int> associatedPartIds)
        {
            using var context = new EMDataContext();
            var partRepo = new EMMasterPartRepository(context);
            CalcPartMap = await partRepo.GetAssociatedPartCalcIDs(associatedPartIds);
        }
        private async Task GetMFGCodeCalcInfo(HashSet<int> associatedPartIds)
        {
            using var context = new EMDataContext();
            var partRepo = new EMMasterPartRepository(context);
            CATCodePartMap = await partRepo.GetAssociatedPartMFGCodesAsync(associatedPartIds);
        }
        private async Task GetPRoductTypeCalcInfo(HashSet<int> associatedPartIds)
        {
            using var context = new EMDataContext();
            var partRepo = new EMMasterPartRepository(context);
            ProductTypePartMap = await partRepo.GetAssociatedPartProductTypesAsync(associatedPartIds);
        }
        #region Guide Walkthrough

        /// <summary>
        /// Builds the tour the first time it is needed, shows the guides and starts at the first
        /// step.
        /// </summary>
        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            EnsureGuidesInitialized();

            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized()
        {
            // This guard means the steps, texts and flyout are built only once and the
            // SelectedElementChanged handler is attached only once.
            if (_guideSteps != null)
                return;

            // The order of this array sets the step numbers and the order that Next and Back move
            // through.
            _guideSteps = new[]
            {
                guideOptions, guidePhases, guideContractPrice,
                guideBOMParts, guideExistingOptions, guideParentParts,
                guideAssociatedPartsActions, guideAssociatedParts, guideAssociatedPrice, guideSave
            };

            // The flyout query looks up each step's text by its guide, so every guide in
            // _guideSteps needs an entry here.
            _guideText = new Dictionary<DevExpress.Utils.VisualEffects.Guide, (string Title, string Description)>
            {
                [guideOptions] = ("Option(s)",
                    "Choose the existing options to work from. Their BOM items load in the grid below."),

                [guidePhases] = ("Phase(s)",
                    "Optionally narrow the BOM items down to specific phases of the selected options."),

                [guideContractPrice] = ("Contract Price",
                    "The total sell price of the BOM items listed below."),

                [guideBOMParts] = ("BOM Items",
                    "The BOM items in the selected options or phases. You can change their sell prices here. The Footage and Hide This Part columns can also be changed and are saved straight away. Ordered items are grayed out and can't be edited. Selecting an associated part on the right highlights the BOM items its quantity is calculated from."),

                [guideExistingOptions] = ("Existing Options",
                    "Show Changed Prices highlights the BOM items whose sell price you've changed on this screen, and Undo Changes puts them back. Changed prices are saved to the existing options when the new option is created."),

                [guideParentParts] = ("Associated Parts",
                    "Check the parts whose associated parts you want to add, then click Load to list them with quantities calculated from the BOM items on the left."),

                [guideAssociatedPartsActions] = ("Associated Parts",
                    "Add Part Associations links the BOM items selected on the left to the associated part selected on the right. Breakout by Phase calculates each associated part separately for every phase and groups the grid by phase."),

                [guideAssociatedParts] = ("Associated Parts",
                    "The associated parts to add, with their calculated quantities. You can change any quantity before creating the option."),

                [guideAssociatedPrice] = ("Associated Price",
                    "The total sell price of the associated parts listed below."),

                [guideSave] = ("Save",
                    "Save and Create New Option creates a new quote with one option holding the associated parts. With Breakout by Phase checked, the option gets the same phases as the BOM items the parts were calculated from."),
            };

            BuildGuideFlyout();

            // This keeps _currentGuideStep in step when the user moves to a guide element some
            // other way than the Next and Back buttons.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        private void adornerUIManagerGuides_SelectedElementChanged(object sender, DevExpress.Utils.VisualEffects.AdornerUIEventArgs e)
        {
            // The match is by reference. An element that is not one of the steps leaves the
            // current step unchanged.
            var index = Array.FindIndex(_guideSteps, g => ReferenceEquals(g, e.Element));
            if (index >= 0)
                _currentGuideStep = index;
        }

        private void BuildGuideFlyout()
        {
            // The logical sizes are scaled to the control's DPI, so the flyout keeps its
            // proportions on high-DPI screens.
            var pad = LogicalToDeviceUnits(12);

            _guideFlyout = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new System.Windows.Forms.Padding(pad),
            };

            _lblGuideTitle = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
            };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;

            _lblGuideStep = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new System.Windows.Forms.Padding(0, 0, 0, pad / 2),
            };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new System.Windows.Forms.Padding(0, 0, 0, pad),
            };
            // The description wraps to the flyout width, so its height follows the length of the
            // guide text.
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            var navPanel = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32),
            };

            var buttonWidth = LogicalToDeviceUnits(75);

            _btnGuideNext = new SimpleButton
            {
                Text = "Next",
                Dock = DockStyle.Right,
                Width = buttonWidth,
            };

            _btnGuideBack = new SimpleButton
            {
                Text = "Back",
                Dock = DockStyle.Right,
                Width = buttonWidth,
            };

            var btnGuideSkip = new SimpleButton
            {
                Text = "Skip",
                Dock = DockStyle.Left,
                Width = buttonWidth,
            };

            // The handlers read _currentGuideStep when clicked. Back on step 0 asks for -1, which
            // SelectGuideStep ignores. Next on the last step goes past the end and closes the
            // guides.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnGuideSkip.Click += (_, __) => CloseGuides();

            // The control added last docks first, so Next takes the right edge, the 6-unit spacer
            // sits to its left and Back to the left of that. Skip docks on the left.
            navPanel.Controls.Add(_btnGuideBack);
            navPanel.Controls.Add(new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            navPanel.Controls.Add(_btnGuideNext);
            navPanel.Controls.Add(btnGuideSkip);

            // Add controls in reverse order since Top-docked controls stack
            _guideFlyout.Controls.Add(navPanel);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        /// <summary>
        /// A negative index does nothing. An index past the last step ends the tour.
        /// </summary>
        private void SelectGuideStep(int index)
        {
            if (index < 0)
                return;

            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            // The step is stored before the element is selected, so a flyout requested during the
            // selection shows this step's text.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        private void CloseGuides()
        {
            // Only hides the guides. The built steps and flyout are kept and reused the next time
            // the tour starts.
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventArgs e)
        {
            // The flyout can be requested before the tour has been set up. In that case no flyout
            // control is supplied.
            if (_guideSteps == null)
                return;

            var stepIndex = _currentGuideStep;
            var guide = _guideText[_guideSteps[stepIndex]];

            _lblGuideTitle.Text = guide.Title;
            // The display is one-based: index 0 of ten steps reads "Step 1 of 10".
            _lblGuideStep.Text = $"Step {stepIndex + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = guide.Description;
            _btnGuideBack.Enabled = stepIndex > 0;
            // On the last step the button reads Finish, and clicking it calls SelectGuideStep with
            // Length, which closes the guides.
            _btnGuideNext.Text = stepIndex == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Layout runs first so the word-wrapped description has its final height. The flyout
            // then ends at the bottom of the navigation panel, which is the Next button's parent,
            // plus the bottom padding.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;

            e.Control = _guideFlyout;
        }

        #endregion
        private void rbnAssociatedOptions_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            // Saves the ribbon's command layout to user preferences under a fixed key each time
            // the layout changes.
            UserPreferences.Current.SetEnum("mirevik.associated_options_ribbon_layout", rbnAssociatedOptions.CommandLayout);
        }


        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help page with Process.Start.
            Process.Start("https://docs.example/wiki/x/BYBFnw");
        }
    }
}
