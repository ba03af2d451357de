/*
 * Two button handlers turn a list of associated parts into a new quote option. The search handler
 * gathers associated parts, either for the parent parts checked in the tree or, with breakout by
 * phase on, from parts already on the option's phase BOMs. It works out their quantities and binds
 * the result to the grid through AssociatedParts. The make-option handler reads that same
 * AssociatedParts list and groups it by phase. It then creates a blank quote, adds a phase per
 * extra group and adds each group's parts to its phase's first BOM. Finally it pushes price edits
 * on existing BOM parts and opens the new quote, so a search must run first for any parts to be
 * added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class ctlBOMAssociatedOptionConfig : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The progress display shown here is reset in the finally block on every path. The success
        /// message and the form close run only when the try block ends without an exception.
        /// </summary>
        private async void btnMakeOption_Click(object sender, EventArgs e)
        {
            try
            {
                progressCreating.Visible = true;
                layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                progressCreating.Text = "Creating Quote...";

                // Working on a copy lets zero-quantity rows be dropped without changing the list
                // bound to the grid.
                var associatedParts = AssociatedParts.ToList();
                if (chkRemoveZeroQty.Checked)
                    associatedParts.RemoveAll(p => p.QuantityToAdd == 0m);

                // With breakout off every part keys on null, giving one group. With it on, parts
                // sharing a Phase group together in order of first appearance, so phases A, B, A
                // give groups A (two parts) and B (one part).
                var phaseGroups = associatedParts
                    .GroupBy(p => btnBreakoutByPhase.Checked ? p.Phase : null)
                    .ToList();

                // The blank quote's phase takes the first group's phase name. It falls back to the
                // typed phase name when breakout is off or the list is empty.
                var quote = await MainBOMWindow.CreateBlankQuote(txtOption.Text, phaseGroups.FirstOrDefault()?.Key?.Name ?? txtPhase.Text, true);

                var curOpt = quote.SelectedOptions.FirstOrDefault();
                curOpt.CreatedBy = Globals.LoggedInUser;
                var firstPhase = curOpt?.Phases?.FirstOrDefault();
                var firstBom = firstPhase?.BOMs?.FirstOrDefault();

                // Parts, pricing updates and opening the quote happen only when the blank quote's
                // first phase has a BOM.
                if (firstBom != null)
                {
                    progressCreating.Text = "Adding Parts...";

                    // Only foremost phase is used in the initial batch, rest are added afterwards
                    if (phaseGroups.Count > 1)
                    {
                        // Group 0 already has its phase in the blank quote, so only groups 1
                        // onward need new phases.
                        // Each new phase belongs to the new option and gets one BOM, which the
                        // parts of its group are added to below.
                        var projectPhases = phaseGroups.Skip(1).Select(g =>
                        {
                            var phase = new ProjectPhases
                            {
                                PhaseName = g.Key?.Name ?? txtPhase.Text,
                                Description = g.Key?.Description ?? "",
                                PhaseSort = g.Key?.PhaseSort,
                                ProjectId = MainBOMWindow.ThisProject.ID,
                                ProjectOptionId = curOpt.ID,
                                UserId = Globals.LoggedInUser.ID,
                                CreateDate = DateTime.Now,
                                Deleted = 0,
                                BOMs = new List<ProjectBom>()
                            };
                            // ParentPhase links the BOM back to the phase that owns it.
                            phase.BOMs.Add(new ProjectBom { Bomname = "New BOM", Deleted = 0, CreateDate = DateTime.Now, UserId = Globals.LoggedInUser.ID, ProjectId = MainBOMWindow.ThisProject.ID, ProjectOptionId = curOpt.ID, ParentPhase = phase });
                            return phase;
                        }).ToList();

                        var phaseRepo = new EMPhaseRepository(context);
                        // The loop below reads curOpt.Phases by group position, so the blank
                        // quote's phase must stand for group 0 and the phases appended here for
                        // groups 1 onward, in order.
                        var addedPhases = curOpt.Phases;
                        var addedPhaseList = await phaseRepo.AddFromBOMMultiAsync(projectPhases, quote.ID, true);
                        addedPhases.AddRange(addedPhaseList);
                    }

                    var partRepo = new EMPartRepository(context);
                    var resultParts = new List<EMPart>();

                    for (int i = 0; i < phaseGroups.Count; i++)
                    {
                        var bomPhase = curOpt.Phases[i];
                        var bom = bomPhase.BOMs.FirstOrDefault();

                        // Each master part carries only the ID, quantity and source associated
                        // part ID that the repository needs to build BOM parts.
                        var masterParts = new List<EMMasterPart>();
                        foreach (var assocPart in phaseGroups[i])
                        {
                            var mp = new EMMasterPart
                            {
                                ID = assocPart.MasterPart.ID,
                                QuantityToAdd = assocPart.QuantityToAdd,
                                AssociatedPartID = assocPart.ID
                            };
                            masterParts.Add(mp);
                        }
                        // When the project has no division, the user's default division is used,
                        // or 0 if that is missing too. A missing company zip record gives an empty
                        // state and a 0 tax rate, and the CAD tax profile is passed only when GST
                        // is in use.
                        var parts = await partRepo.AddPartsToBillOfMaterialsAsync(masterParts, 0, MainBOMWindow?.ThisProject?.CorporateDivision?.ID ?? Globals.LoggedInUser.DefaultDivision?.ID ?? 0, MainBOMWindow?.ThisProject?.Company?.ZipCodeInfo?.State ?? "", MainBOMWindow?.ThisProject?.Company?.ZipCodeInfo?.TotalTaxRate ?? 0, Globals.LoggedInUser.AdjustMFGDiscount, MainBOMWindow?.ThisProject?.Company?.CustDisc ?? 0, curOpt.ID, bomPhase.ID, bom.ID, curOpt.PricingType.Trim(), em7User.CurrentUser.UseGST, em7User.CurrentUser.UseGST ? MainBOMWindow.CurrentCADTaxProfile : null);
                        // Parts go onto the in-memory BOM and into one list for the single quote
                        // import after the loop.
                        bom.Parts.AddRange(parts);
                        resultParts.AddRange(parts);
                    }

                    progressCreating.Text = "Adding BOM Parts to Quote...";
                    // All phases' parts are imported together against the one new option.
                    await BOMWorkspace.AddPartsToListsFromImport(new List<EMOption> { curOpt }, resultParts, quote.ID, quote, null, chkCreateAutoParts.Checked);

                    // Handle updates to BOM parts, done here after the Associated option is created to prevent double updating
                    progressCreating.Text = "Updating existing Option BOM Parts...";
                    // Keyed by part ID, so Add throws if BOMParts holds the same ID twice.
                    var updatedParts = new Dictionary<int, EMPart>();
                    foreach (EMPart part in this.BOMParts)
                    {
                        // Parts with no recorded original price are skipped. Prices are compared
                        // at two decimals with banker's rounding, so 10.004 against 10.001 is
                        // unchanged, while 10.006 against 10.004 (10.01 vs 10.00) is updated.
                        if (this.OriginalBOMItemPrices.TryGetValue(part.ID, out decimal originalPrice))
                            if (Decimal.Round(part.EndCustomerPrice, 2) != Decimal.Round(originalPrice, 2))
                                updatedParts.Add(part.ID, part);
                    }
                    if (updatedParts.Count > 0)
                    {
                        // The pricing type comes from the main window, or else from the user's
                        // default.
                        await partRepo.UpdatePricingFromEMPartsAsync(updatedParts, MainBOMWindow?.PricingType?.Trim() ?? em7User.CurrentUser.DefaultPricingType?.Trim(), Globals.LoggedInUser.FullName.Trim(), em7User.CurrentUser.UseGST);
                    }

                    progressCreating.Text = "Opening New Quote...";

                    var quoteRepo = new EMQuoteRepository(context);
                    // The quote is reloaded by ID so the tab opens with its stored settings.
                    var newQuote = await quoteRepo.GetBaseSettings(quote.ID, MainBOMWindow.ThisProject);
                    MainBOMWindow.ActivateTab("BOMParts", $"Quote {newQuote.ID}-{newQuote.Name}", newQuote);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while creating the option. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here skips the success message and the close below; the user has
                // already been told of the error.
                System.Diagnostics.Debug.WriteLine(ex);
                return;
            }
            finally
            {
                // This also runs after the catch block returns, so the progress UI never stays
                // visible.
                progressCreating.Text = "";
                progressCreating.Visible = false;
                layoutItemProgress.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                flyoutPanelSaveInfo.HidePopup();
            }

            XtraMessageBox.Show("A new quote has been created with the selected associated parts.", "Quote Created", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.ParentForm.Close();
        }

        private async void btnSearch_Click(object sender, EventArgs e)
        {
            // Closing and posting the active editor commits a pending check edit before the
            // selection is read.
            listParentParts.CloseEditor();
            listParentParts.PostEditor();

            var selectedPartIds = GetSelectedPartIdsFromTree(listParentParts);
            var curOpt = this.CurrentOptions.FirstOrDefault();
            // An empty or missing pricing type on the first option falls back to the user's
            // default.
            string pricingType = !string.IsNullOrEmpty(curOpt?.PricingType) ? curOpt?.PricingType : em7User.CurrentUser.DefaultPricingType;
            var parts = await PartRepo.GetAssociatedPartsForBOMOptionAsync(selectedPartIds, pricingType);

            if (btnBreakoutByPhase.Checked)
            {
                // Only phases whose first BOM has parts are kept, but every BOM of a kept phase
                // contributes. The fetched search results are replaced by these parts, each
                // keeping its own ID, BOM quantity and phase.
                var assignedPhaseGroups = BOMOptions.SelectMany(o => o.Phases).Where(p => p.BOMs.FirstOrDefault()?.Parts.Count > 0).ToList();
                parts = assignedPhaseGroups.SelectMany(g => g.BOMs.SelectMany(b => b.Parts.Select(p => new EMAssociatedPart
                {
                    ID = p.ID,
                    Phase = g,
                    Part = p,
                    QuantityToAdd = p.Quantity,
                    MasterPart = new EMMasterPart
                    {
                        ID = (int)p.MasterPartID,
                        PartNumber = p.PartNumber,
                        PartsCategory = p.PartsCategory,
                        MFGCode = p.MFGCode
                    }
                }))).ToList();
            }

            // Zero-quantity rows are dropped here only in breakout mode. Otherwise the remove-zero
            // checkbox handles them when the option is made.
            await FigureAssociatedPartQuantities(parts);
            if (btnBreakoutByPhase.Checked)
                parts = parts.Where(p => p.QuantityToAdd != 0m).ToList();

            txtAssociatedPrice.EditValue = parts.Sum(p => p.Price);
            // btnMakeOption_Click reads this list, so its contents decide what the new quote gets.
            AssociatedParts = new BindingList<EMAssociatedPart>(parts);
            gridAssociatedOptionAssociatedParts.DataSource = AssociatedParts;

            // Expanding the groups shows each phase's rows at once.
            if (btnBreakoutByPhase.Checked)
                viewAssociatedParts.ExpandAllGroups();
        }
    }
}
