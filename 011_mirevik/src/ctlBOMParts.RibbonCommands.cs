/*
 * Carries out ribbon actions on the grid level named by a string ("Option", "Phase", "BOM" or
 * "Parts"): deleting, bulk pricing, undoing order or PO processing, toggling freight, editing
 * descriptions and importing parts. Most actions first expand the selected rows of that level into
 * the parts beneath them through GetPartsForRibbonPage and BOMWorkspace, then hand those parts to
 * a workspace call or a tool window. Deletes share the isRunning flag and a loading panel, both
 * reset in finally blocks. After a change, the grids are refreshed from the parent level down, and
 * the inventory search grid is reloaded when it may still list deleted parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using jalvoTec;
using jalvoTec.Models;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Project.Modules.BOM;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        #region "User Defined"

        /// <summary>
        /// Runs one delete at a time: isRunning blocks a second call until the first reaches its
        /// finally block. Each case asks for confirmation and refuses if any part under the
        /// selection is ordered. It then deletes through BOMWorkspace and refreshes the grid one
        /// level above the deleted rows. A "break" inside a try still runs the finally, so the
        /// loading panel and isRunning are always cleared. A type string not among the four cases
        /// does nothing.
        /// </summary>
        public async Task DeleteSelected(string type)
        {
            // Returns without a message, so a click made while a delete is in progress is silently
            // dropped.
            if (isRunning) return;

            switch (type)
            {
                case "Option":
                    {
                        // The pattern match also acts as a null check on the selected-row array,
                        // and nothing happens when no row is selected.
                        if (viewBOMOptions.GetSelectedRows() is int[] optionSelected && optionSelected.Any())
                        {
                            try
                            {
                                var optionsToDelete = optionSelected.Select(s => viewBOMOptions.GetRow(s) as EMOption).ToList();
                                if (optionsToDelete.Any())
                                {
                                    // The count shown is the number of selected rows, not the
                                    // number of objects that cast to EMOption.
                                    if (XtraMessageBox.Show($"Are you sure you'd like to delete the {optionSelected.Count()} selected Options?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        break;

                                    viewBOMOptions.LoadingPanelVisible = true;
                                    isRunning = true;

                                    // Runs before the ordered-part check, so it has already run
                                    // when the delete is then refused.
                                    CopyParentGridItems(true, true, type);

                                    // confirm none of the parts we're deleting are ordered
                                    var partsToDelete = optionsToDelete.SelectMany(p => p.Phases).SelectMany(p => p.BOMs).SelectMany(b => b.Parts).ToList();
                                    // Gathers every part under the options, through their phases
                                    // and BOMs, so one ordered part anywhere below blocks the
                                    // whole batch.
                                    if (CheckIfOrdered(partsToDelete))
                                    {
                                        XtraMessageBox.Show("You can not delete Option(s) that contain ordered parts.", "Delete Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }

                                    await BOMWorkspace.DeleteOption(optionsToDelete);

                                    // Deleting options changes the top level, so the full BOM is
                                    // reloaded rather than only one child grid.
                                    await LoadFullBOM(true);
                                    await RefreshInventorySearchAfterDelete(partsToDelete);
                                }
                            }
                            finally
                            {
                                viewBOMOptions.LoadingPanelVisible = false;
                                isRunning = false;
                            }
                        }
                        break;
                    }
                case "Phase":
                    {
                        if (viewBOMPhases.GetSelectedRows() is int[] phaseSelected && phaseSelected.Any())
                        {
                            try
                            {
                                var phasesToDelete = phaseSelected.Select(s => viewBOMPhases.GetRow(s) as EMPhase).ToList();
                                if (phasesToDelete.Any())
                                {
                                    if (XtraMessageBox.Show($"Are you sure you'd like to delete the {phaseSelected.Count()} selected Phases?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        break;

                                    viewBOMPhases.LoadingPanelVisible = true;
                                    isRunning = true;

                                    CopyParentGridItems(true, true, type);

                                    // confirm none of the parts we're deleting are ordered
                                    var partsToDelete = phasesToDelete.SelectMany(p => p.BOMs).SelectMany(b => b.Parts).ToList();
                                    if (CheckIfOrdered(partsToDelete))
                                    {
                                        XtraMessageBox.Show("You can not delete Phase(s) that contain ordered parts.", "Delete Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }

                                    // Unlike options, phases are deleted with the quote ID and
                                    // parent quote passed along.
                                    await BOMWorkspace.DeletePhase(phasesToDelete, CurrentQuoteID, ParentQuote);

                                    // Refreshes from the option level so the phase grid and the
                                    // grids below it reflect the removed phases.
                                    HandleOptionChanged();
                                    await RefreshInventorySearchAfterDelete(partsToDelete);
                                }
                            }
                            finally
                            {
                                viewBOMPhases.LoadingPanelVisible = false;
                                isRunning = false;
                            }
                        }
                        break;
                    }
                case "BOM":
                    {
                        if (viewBOMBOMs.GetSelectedRows() is int[] bomSelected && bomSelected.Any())
                        {
                            try
                            {
                                var bomsToDelete = bomSelected.Select(s => viewBOMBOMs.GetRow(s) as EMBillOfMaterials).ToList();
                                if (bomsToDelete.Any())
                                {
                                    if (XtraMessageBox.Show($"Are you sure you'd like to delete the {bomSelected.Count()} selected BOMs?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        break;

                                    viewBOMBOMs.LoadingPanelVisible = true;
                                    isRunning = true;

                                    CopyParentGridItems(true, true, type);

                                    // confirm none of the parts we're deleting are ordered
                                    var partsToDelete = bomsToDelete.SelectMany(b => b.Parts).ToList();
                                    if (CheckIfOrdered(partsToDelete))
                                    {
                                        XtraMessageBox.Show("You can not delete BOM(s) that contain ordered parts.", "Delete Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }

                                    await BOMWorkspace.DeleteBOM(bomsToDelete, CurrentQuoteID, ParentQuote);

                                    // A removed BOM belongs to the focused phase, so the refresh
                                    // starts from the phase level.
                                    HandlePhaseChanged();
                                    await RefreshInventorySearchAfterDelete(partsToDelete);
                                }
                            }
                            finally
                            {
                                viewBOMBOMs.LoadingPanelVisible = false;
                                isRunning = false;
                            }
                        }
                        break;
                    }
                case "Parts":
                    {
                        if (viewBOMParts.GetSelectedRows() is int[] partsSelected && partsSelected.Any())
                        {
                            try
                            {
                                var partsToDelete = partsSelected.Select(s => viewBOMParts.GetRow(s) as EMPart).ToList();
                                if (partsToDelete.Any())
                                {
                                    if (XtraMessageBox.Show($"Are you sure you'd like to delete the {partsSelected.Count()} selected parts?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                        break;

                                    viewBOMParts.LoadingPanelVisible = true;
                                    isRunning = true;

                                    // The parts case checks the selected parts themselves, since
                                    // they have no children.
                                    CopyParentGridItems(true, true, type);

                                    // prevent deletion off part if it is ordered
                                    if (CheckIfOrdered(partsToDelete))
                                    {
                                        XtraMessageBox.Show("You can not delete parts that have already been ordered.", "Delete Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }

                                    await BOMWorkspace.DeleteParts(partsToDelete, CurrentQuoteID, ParentQuote);

                                    // Refreshes from the BOM level so the parts grid drops the
                                    // deleted rows.
                                    HandleBOMChanged();
                                    await RefreshInventorySearchAfterDelete(partsToDelete);
                                }
                            }
                            finally
                            {
                                viewBOMParts.LoadingPanelVisible = false;
                                isRunning = false;
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Reloads the inventory search grid only when it is showing inventory and at least one
        /// deleted part came from inventory. An empty list therefore triggers no reload.
        /// </summary>
        private async Task RefreshInventorySearchAfterDelete(IEnumerable<EMPart> deletedParts)
        {
            // Refresh inventory search if deleted parts were inventory items
            if (cboSearchFrom.Text != "Inventory") return;
            if (!deletedParts.Any(p => p.FromInventory)) return;
            await LoadSearchGrid("Inventory");
        }

        /// <summary>
        /// Let the user apply bulk edits to the parts within the selected items
        /// </summary>
        /// <param name="type">Option, Phase, BOM, or Parts</param>
        public void OpenBulkPricingWindow(string type)
        {
            // The parts of every selected row at the chosen level. An unknown type gives an empty
            // list and stops at the next check.
            var partsToEdit = GetPartsForRibbonPage(type);

            if (partsToEdit.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one part to apply bulk pricing.", "No Parts Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Blocks only when every part is locked. If some are locked and some are not, the
            // window still opens with the full list.
            if (partsToEdit.All(IsPartLocked))
            {
                XtraMessageBox.Show("All of the selected parts are locked because they have been ordered, so no parts can be edited.", "Parts Locked", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The four cases differ only in the window title. Closing the tool window reloads the
            // full BOM so bulk edits show in every grid. An unknown type opens nothing.
            switch (type)
            {
                case "Option":
                    subs.AddDXToolWindow(new ctlBOMBulkPricing(partsToEdit, VendorNamesAndIDs, BOMWorkspace.CanadianTax, PricingType, this, BOMWorkspace),
                        "Apply Bulk Edits to Selected Options", new System.Windows.Forms.FormClosedEventHandler(async (_, __) => await LoadFullBOM(true)));
                    break;
                case "Phase":
                    subs.AddDXToolWindow(new ctlBOMBulkPricing(partsToEdit, VendorNamesAndIDs, BOMWorkspace.CanadianTax, PricingType, this, BOMWorkspace),
                        "Apply Bulk Edits to Selected Phases", new System.Windows.Forms.FormClosedEventHandler(async (_, __) => await LoadFullBOM(true)));
                    break;
                case "BOM":
                    subs.AddDXToolWindow(new ctlBOMBulkPricing(partsToEdit, VendorNamesAndIDs, BOMWorkspace.CanadianTax, PricingType, this, BOMWorkspace),
                        "Apply Bulk Edits to Selected BOMs", new System.Windows.Forms.FormClosedEventHandler(async (_, __) => await LoadFullBOM(true)));
                    break;
                case "Parts":
                    subs.AddDXToolWindow(new ctlBOMBulkPricing(partsToEdit, VendorNamesAndIDs, BOMWorkspace.CanadianTax, PricingType, this, BOMWorkspace),
                        "Apply Bulk Edits to Selected Parts", new System.Windows.Forms.FormClosedEventHandler(async (_, __) => await LoadFullBOM(true)));
                    break;
            }
        }

        /// <summary>
        /// Handles the process of deleting relationship attachments between parts and orders or POs
        /// </summary>
        /// <param name="parentType">Option, Phase, BOM, or Parts</param>
        /// <param name="type">Order or PurchaseOrder</param>
        public async Task UndoProcessOrderOrPO(string parentType, string type)
        {
            // The count and the workspace call use distinct part IDs. If a part appears twice in
            // the gathered list, it is counted and cleared once.
            var partsToUndo = GetPartsForRibbonPage(parentType);
            var partIds = partsToUndo.Select(p => p.ID).ToHashSet();
            if (partsToUndo.Count == 0)
            {
                XtraMessageBox.Show($"Please select at least one part to remove from Purchase Orders.", "No Parts Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (XtraMessageBox.Show($"Are you sure you want to undo processing on {partIds.Count} parts from the respective {type}(s)?", "Confirm Undo Process", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // "type" is passed through unchanged, so it must be the value the workspace expects
            // for orders or purchase orders.
            await BOMWorkspace.ClearOrderOrPOIDsOnParts((partIds), type);
            // Clearing the order or PO IDs changes which parts count as ordered, so the lock state
            // is recomputed from the updated parts.
            ApplyOrderLocksFromParts();
        }

        /// <summary>
        /// Always works on the parts of the selected options, whatever ribbon page is active. If
        /// any of those parts is already a freight part, freight is removed. Otherwise it is added.
        /// For example, 10 parts with 1 freight part send 9 IDs with remove = true. 10 parts with
        /// none send 10 IDs with remove = false.
        /// </summary>
        public async Task ToggleFreightPartsOnOff()
        {
            var partsToToggle = GetPartsForRibbonPage("Option");

            if (partsToToggle.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one option to toggle freight on.", "No Option Selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // filter freight parts - real freight parts have an ID of a freight option part in the database
            var realFreight = partsToToggle.Where(p => p.FreightPartID > 0).ToList();

            // Removes the freight parts from the gathered list. That list is built fresh by
            // GetPartsForRibbonPage, so only the local list changes.
            foreach (var freight in realFreight)
                partsToToggle.Remove(freight);

            var partIds = partsToToggle.Select(p => p.ID).ToHashSet();
            // One freight part in any selected option switches the whole call to removal, even
            // when other selected options have none.
            bool remove = realFreight.Count > 0;

            await BOMWorkspace.ToggleFreightParts(partIds, remove, CurrentQuoteID, ParentQuote);
        }

        /// <summary>
        /// Builds a new list by querying the workspace one selected row at a time and appending the
        /// results in row order. An empty selection or an unknown type returns an empty list. Parts
        /// shared by two selected rows, or several workspace parts with the same ID, appear more
        /// than once.
        /// </summary>
        public List<EMPart> GetPartsForRibbonPage(string type)
        {
            var partsToCopy = new List<EMPart>();

            switch (type)
            {
                case "Option":
                    var optionSelected = viewBOMOptions.GetSelectedRows();
                    foreach (var s in optionSelected)
                    {
                        var option = viewBOMOptions.GetRow(s) as EMOption;
                        partsToCopy.AddRange(BOMWorkspace.GetPartsForOptions(new List<EMOption> { option }));
                    }
                    break;
                case "Phase":
                    var phaseSelected = viewBOMPhases.GetSelectedRows();
                    foreach (var s in phaseSelected)
                    {
                        var phase = viewBOMPhases.GetRow(s) as EMPhase;
                        partsToCopy.AddRange(BOMWorkspace.GetPartsForPhases(new List<EMPhase> { phase }));
                    }
                    break;
                case "BOM":
                    var bomSelected = viewBOMBOMs.GetSelectedRows();
                    foreach (var s in bomSelected)
                    {
                        var bom = viewBOMBOMs.GetRow(s) as EMBillOfMaterials;
                        partsToCopy.AddRange(BOMWorkspace.GetPartsForBOMs(new List<EMBillOfMaterials> { bom }));
                    }
                    break;
                case "Parts":
                    var partsSelected = viewBOMParts.GetSelectedRows();
                    foreach (var s in partsSelected)
                    {
                        var part = viewBOMParts.GetRow(s) as EMPart;
                        // Returns the workspace's own part objects that share the row's ID, not
                        // the grid row object. A row with no matching ID in BOMWorkspace.Parts
                        // adds nothing.
                        partsToCopy.AddRange(BOMWorkspace.Parts.Where(a => a.ID == part.ID).ToList());
                    }
                    break;
            }

            return partsToCopy;
        }

        /// <summary>
        /// Acts on the focused row only, not the whole selection, and opens each editor modeless
        /// and owned by Functions.ShowExplorer. If the focused row is not of the expected type,
        /// nothing opens.
        /// </summary>
        public void OpenDescriptionEditor(string type)
        {
            switch (type)
            {
                case "Option":
                    if (viewBOMOptions.GetFocusedRow() is EMOption selectedOption)
                    {
                        // The entity goes in a different constructor slot for each level: the
                        // option fourth and the phase fifth, with the other slots null.
                        var options = new EditDescriptionAndPicture(selectedOption.ID, "Option", null, selectedOption, null)
                        {
                            Owner = Functions.ShowExplorer
                        };
                        options.Show();
                    }
                    break;
                case "Phase":
                    if (viewBOMPhases.GetFocusedRow() is EMPhase selectedPhase)
                    {
                        var phases = new EditDescriptionAndPicture(selectedPhase.ID, "Phase", null, null, selectedPhase)
                        {
                            Owner = Functions.ShowExplorer
                        };
                        phases.Show();
                    }
                    break;
                case "BOM":
                    if (viewBOMBOMs.GetFocusedRow() is EMBillOfMaterials selectedBOM)
                    {
                        // BOMs and parts use dxAddModifyPictures instead, labelled "BOM" and "BOM
                        // Item", again with the entity in its own slot.
                        var bom = new dxAddModifyPictures("BOM", selectedBOM.ID, null, null, selectedBOM)
                        {
                            Owner = Functions.ShowExplorer
                        };
                        bom.Show();
                    }
                    break;
                case "Parts":
                    if (viewBOMParts.GetFocusedRow() is EMPart selectedPart)
                    {
                        var parts = new dxAddModifyPictures("BOM Item", selectedPart.ID, null, selectedPart, null)
                        {
                            Owner = Functions.ShowExplorer
                        };
                        parts.Show();
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the importer with a snapshot of OptionsList and no close handler, so no grid
        /// reload follows from closing the window itself. optionName is passed through as given,
        /// null by default.
        /// </summary>
        public void ImportFromFile(string optionName = null)
        {
            var importer = new ctlImportProductFiles(MainBOMWindow, BOMWorkspace, VendorNamesAndIDs, OptionsList.ToList(), false, this, optionName);
            subs.AddDXToolWindow(importer, "Import Parts from File", null);
        }

        /// <summary>
        /// Sets specifier for the length of one import and restores the previous value afterwards.
        /// Only the button name "btnBOMPartsAddFromSpec" selects the specification import, and any
        /// other name runs the Cyncly import.
        /// </summary>
        public async Task ImportFromSpecifer(string callingButton)
        {
            //initialize
            int curSpec = specifier;

            // Because specifier is always set to 0 or 1 here, exactly one of the two import
            // branches runs.
            specifier = callingButton == "btnBOMPartsAddFromSpec" ? 0 : 1;
            if (specifier == 0)
                await ImportNewFromSpec();
            else if (specifier == 1)
                await ImportNewFromCyncly();

            // Restores the saved value after the awaited import has finished.
            specifier = curSpec;
        }

        #endregion
    }
}
