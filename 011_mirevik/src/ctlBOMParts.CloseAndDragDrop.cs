/*
 * Handles closing the parts control, drops onto the parts grid and edits to phase rows. CloseBOM
 * can be cancelled when sort changes are unsaved, then offers to delete zero-quantity parts that
 * are neither ordered nor on a PO. Only after that does it detach the three workspace event
 * handlers, so a cancelled close leaves them attached. Drops and phase edits show a loading panel
 * that a finally block always hides, and both pass the real work to AddPartsToBOM or BOMWorkspace.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Linq;
using global::System.Threading.Tasks;
using global::System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec.BusinessObjects;
namespace mirevik
{
    public partial class ctlBOMParts : XtraUserControl
    {
        /// <summary>
        /// Returns false only when the user keeps unsaved sort changes. Declining the zero-quantity
        /// deletion still lets the close go ahead.
        /// </summary>
        public async Task<bool> CloseBOM()
        {
            // Any one of the three sorters being active counts, and a sorter that is null is
            // treated as inactive.
            if ((_phaseSorter?.IsActive ?? false) || (_optionSorter?.IsActive ?? false) || (_partSorter?.IsActive ?? false))
            {
                DialogResult dialogResult = XtraMessageBox.Show("You have unsaved sort changes.\n\nAre you sure you'd like to close this Quote without saving your sort order changes?.", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (dialogResult == DialogResult.No)
                {
                    return false;
                }
            }

            BindingList<EMPart> parts = BOMWorkspace.GetPartsForOptions(OptionsList);
            // Parts that have an OrderID or a POID are left out even at quantity 0, so they are
            // never offered for deletion here.
            List<EMPart> zeroQuantityParts = parts.Where((EMPart a) => a.Quantity == 0m && !a.OrderID.HasValue && !a.POID.HasValue).ToList();
            if (zeroQuantityParts != null && zeroQuantityParts.Any())
            {
                // The caption includes the quote ID and name only when ParentQuote is set.
                string caption = (ParentQuote != null) ? string.Format("Delete 0 Quantity Items from Quote {0} - {1}", ParentQuote.ID, ParentQuote.Name) : "Delete 0 Quantity Items";
                DialogResult dialogResult2 = XtraMessageBox.Show(string.Format("There are {0} parts on these options with a quantity of 0. Would you like to automatically delete these parts?", zeroQuantityParts.Count), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult2 == DialogResult.Yes)
                {
                    await BOMWorkspace.DeleteParts(zeroQuantityParts, CurrentQuoteID, ParentQuote);
                }
            }

            // Unsubscribing comes last, so the handlers stay attached while DeleteParts runs.
            BOMWorkspace.PartsChanged -= Workspace_PartsChanged;
            BOMWorkspace.PartQuantitiesChanged -= Workspace_PartQuantitiesChanged;
            BOMWorkspace.ManualAssociatedPartsNeeded -= Workspace_ManualAssociatedPartsNeeded;
            return true;
        }

        private async void gridBOMParts_DragDrop(object sender, DragEventArgs e)
        {
            // Drops are refused while the part sorter is active, before any loading panel is
            // shown.
            if (_partSorter?.IsActive ?? false)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            viewBOMParts.LoadingPanelVisible = true;
            viewSearch.LoadingPanelVisible = true;
            try
            {
                // With Inventory as the search source, the drag data is ignored and the current
                // selection is added through PreparePartsToAdd instead.
                if (cboSearchFrom.Text != "Inventory")
                {
                    if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))
                    {
                        List<EMMasterPart> masterParts = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                        if (masterParts.Any())
                        {
                            await AddPartsToBOM(masterParts, null);
                        }
                        // Search selections are cleared only for the master-part payload. The ID
                        // and quantity payload leaves them as they are.
                        viewSearch.ClearSelection();
                        viewSearchInventory.ClearSelection();
                    }
                    else if (e.Data.GetDataPresent(typeof(List<Tuple<int, double>>)))
                    {
                        List<Tuple<int, double>> partQuantities = (List<Tuple<int, double>>)e.Data.GetData(typeof(List<Tuple<int, double>>));
                        if (partQuantities.Any())
                        {
                            List<EMMasterPart> partsToAdd = new List<EMMasterPart>();
                            foreach (Tuple<int, double> item in partQuantities)
                            {
                                // Each tuple becomes a bare EMMasterPart that carries only ID and
                                // QuantityToAdd. Example: (42, 2.5) gives ID 42 with QuantityToAdd
                                // 2.5m.
                                EMMasterPart part = new EMMasterPart
                                {
                                    ID = item.Item1,
                                    QuantityToAdd = Convert.ToDecimal(item.Item2)
                                };
                                partsToAdd.Add(part);
                            }
                            if (partsToAdd.Any())
                            {
                                await AddPartsToBOM(partsToAdd, null);
                            }
                        }
                    }
                }
                else
                {
                    PreparePartsToAdd();
                }
            }
            finally
            {
                viewBOMParts.LoadingPanelVisible = false;
                viewSearch.LoadingPanelVisible = false;
            }
        }

        private async void viewBOMPhases_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A row that is not an EMPhase returns before the loading panel is shown, so the
            // finally block is never reached for it.
            EMPhase phase = viewBOMPhases.GetRow(e.RowHandle) as EMPhase;
            if (phase == null)
            {
                return;
            }

            try
            {
                viewBOMPhases.LoadingPanelVisible = true;
                if (e.Column.FieldName == "Description")
                {
                    string desc = e.Value?.ToString();
                    // If the phase already has HTML text, the new description goes through
                    // subs.CleanHTMLTextForTelerik and the cleaned text fills both the HTML and
                    // RTF fields. Otherwise the plain text is copied into both.
                    if (!string.IsNullOrEmpty(phase.HTMLDescription))
                    {
                        string rtfDesc = subs.CleanHTMLTextForTelerik(desc);
                        phase.HTMLDescription = rtfDesc;
                        phase.RTFDescription = rtfDesc;
                        phase.CombinedNameDescription = phase.Name?.Trim() + " / " + rtfDesc;
                    }
                    else
                    {
                        phase.HTMLDescription = desc;
                        phase.RTFDescription = desc;
                        phase.CombinedNameDescription = phase.Name + " / " + desc;
                    }
                    // Description always keeps the raw edited text, whichever branch ran.
                    phase.Description = desc;
                }
                else if (e.Column.FieldName == "Name")
                {
                    // A Name edit rebuilds the combined text from the new name and the HTML
                    // description, or the plain one when HTML is empty. Example: name "Lobby "
                    // with description "Chairs" gives "Lobby / Chairs". A null value gives " /
                    // Chairs", because the null-conditional skips Trim as well.
                    phase.CombinedNameDescription = e.Value?.ToString().Trim() + " / " + (!string.IsNullOrEmpty(phase.HTMLDescription) ? phase.HTMLDescription : phase.Description);
                }
                // Edits in any column, not only Name and Description, are saved through
                // UpdateBasePhaseFields.
                await BOMWorkspace.UpdateBasePhaseFields(phase);
            }
            finally
            {
                viewBOMPhases.LoadingPanelVisible = false;
            }
        }
    }
}
