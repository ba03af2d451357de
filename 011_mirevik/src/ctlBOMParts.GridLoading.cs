/*
 * Reloads and reselects the four linked BOM grids (options, phases, BOMs, parts) and prepares
 * parts to add to the BOM, either from warehouse inventory or from the master-part search.
 * PopulateBOMGrids saves the selected row IDs before rebinding and selects the same IDs again
 * afterwards. Between those steps it refreshes special tax, recalculates the current options and
 * applies surcharges. PreparePartsToAdd builds a list of EMMasterPart requests, reserving
 * inventory first when that is the source, and passes the list to AddPartsToBOM.
 * GetSelectedDataRows is the shared helper both paths use to read typed selected rows, and
 * RegisterLockedPartGuards blocks editing of locked rows and greys them out.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using jalvoTec;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The steps run in order: save selected IDs, load options for the quote, update special
        /// tax, bind the options grid, recalculate current options, restore the selection, apply
        /// surcharges. The outer finally hides the parts loading panel even when a step throws.
        /// </summary>
        public async Task PopulateBOMGrids(bool reselect = false)
        {
            try
            {
                viewBOMParts.LoadingPanelVisible = true;
                {
                    HashSet<int> lsOptionIDs = new HashSet<int>();
                    HashSet<int> lsPhaseIDs = new HashSet<int>();
                    HashSet<int> lsBomIDs =  new HashSet<int>();
                    HashSet<int> lsPartIDs = new HashSet<int>();

                    if (reselect)
                    {
                        // IDs are taken before DataSource is replaced, because rebinding swaps in
                        // new row objects that match the old ones only by ID.
                        lsOptionIDs = GetSelectedDataRows<EMOption>(this.viewBOMOptions)?.Select(o => o.ID).ToHashSet();
                        lsPhaseIDs = GetSelectedDataRows<EMPhase>(this.viewBOMPhases)?.Select(o => o.ID).ToHashSet();
                        lsBomIDs = GetSelectedDataRows<EMBillOfMaterials>(this.viewBOMBOMs)?.Select(o => o.ID).ToHashSet();
                        lsPartIDs = GetSelectedDataRows<EMPart>(this.viewBOMParts)?.Select(o => o.ID).ToHashSet();
                    }

                    // With no ParentQuote, an empty set is passed to GetOptionsForQuote together
                    // with CurrentQuoteID.
                    HashSet<int> qIDs = new HashSet<int>();
                    if (this.ParentQuote != null)
                        qIDs = ParentQuote.SelectedOptions.Select(q => q.ID).ToHashSet();

                    this.OptionsList = this.BOMWorkspace.GetOptionsForQuote(qIDs, this.CurrentQuoteID);

                    // This data context serves only the special tax update and is disposed before
                    // the grid is bound.
                    using (EMDataContext dataContext = new EMDataContext())
                    {
                        EMPartRepository objRepository = new EMPartRepository(dataContext);
                        EMOptionRepository optionRepository = new EMOptionRepository(dataContext);

                        // When the project has no Company, 0 is passed as the zip-code ID; the tax
                        // update covers every loaded option's ID.
                        if (this.HasSpecialTaxLine || this.HasSpecialTaxTotal)
                            await objRepository.UpdateSpecialTaxAsync(this.ParentProject.ID, this.ParentProject?.Company?.ZipCodeInfo.ID ?? 0, this.OptionsList.Select(o => o.ID).ToHashSet());
                    }

                    this.gridBOMOptions.DataSource = this.OptionsList;

                    // Only options flagged Current are recalculated, one awaited call at a time,
                    // after the grid already shows the list.
                    var lsOptionsToRecalc = this.OptionsList.Where(o => o.Current).Select(o => o.ID).ToHashSet();
                    foreach (int i in lsOptionsToRecalc)
                        await this.BOMWorkspace.RecalculateQuantitiesAndFreight(i, this.CurrentQuoteID, ParentQuote);

                    if (reselect)
                    {
                        // BeginSelection defers selection-change notifications on all four views
                        // until the EndSelection calls in the finally block, which run even if
                        // restoring throws.
                        this.viewBOMOptions.BeginSelection();
                        this.viewBOMPhases.BeginSelection();
                        this.viewBOMBOMs.BeginSelection();
                        this.viewBOMParts.BeginSelection();

                        viewBOMOptions.ClearSelection();
                        viewBOMPhases.ClearSelection();
                        viewBOMBOMs.ClearSelection();
                        viewBOMParts.ClearSelection();

                        try
                        {
                            // Each saved ID is found by value in the new rows and selected, and
                            // focus moves with it, so focus ends on the last ID the set yields.
                            foreach (int i in lsOptionIDs)
                            {
                                int rh = viewBOMOptions.LocateByValue("ID", i);
                                viewBOMOptions.SelectRow(rh);
                                viewBOMOptions.FocusedRowHandle = rh;
                            }

                            foreach (int i in lsPhaseIDs)
                            {
                                int rh = viewBOMPhases.LocateByValue("ID", i);
                                viewBOMPhases.SelectRow(rh);
                                viewBOMPhases.FocusedRowHandle = rh;
                            }

                            foreach (int i in lsBomIDs)
                            {
                                int rh = viewBOMBOMs.LocateByValue("ID", i);
                                viewBOMBOMs.SelectRow(rh);
                                viewBOMBOMs.FocusedRowHandle = rh;
                            }

                            foreach (int i in lsPartIDs)
                            {
                                int rh = viewBOMParts.LocateByValue("ID", i);
                                viewBOMParts.SelectRow(rh);
                                viewBOMParts.FocusedRowHandle = rh;
                            }
                        }
                        finally
                        {
                            this.viewBOMOptions.EndSelection();
                            this.viewBOMPhases.EndSelection();
                            this.viewBOMBOMs.EndSelection();
                            this.viewBOMParts.EndSelection();
                        }
                    }

                    // Surcharges are applied last, after quantities and freight are recalculated
                    // and the selection is restored.
                    this.CheckAndApplySurcharges();
                }
            }
            finally
            {
                this.viewBOMParts.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Reloads the whole BOM: the options (with the rows selected before kept selected when
        /// loadBOMs is true), then the phases, BOMs and parts of the selected options.
        /// </summary>
        public async Task LoadFullBOM(bool loadBOMs)
        {
            // HandleOptionChanged runs only after the grids are repopulated, so it reads the
            // restored option selection.
            await PopulateBOMGrids(loadBOMs);
            HandleOptionChanged();
        }

        /// <summary>
        /// The source is chosen by the combo text: "Inventory" reserves stock per selected row, and
        /// any other value takes rows from the master-part search. One quantity from txtQty applies
        /// to every selected row.
        /// </summary>
        private async void PreparePartsToAdd()
        {
            try
            {
                this.viewBOMParts.LoadingPanelVisible = true;
                this.viewSearch.LoadingPanelVisible = true;
                decimal ldQty = Convert.ToDecimal(this.txtQty.EditValue);
                var partsToAdd = new List<EMMasterPart>();
                if (this.cboSearchFrom.Text == "Inventory")
                {
                    if (this.viewSearchInventory.SelectedRowsCount > 0)
                    {
                        var ls = GetSelectedDataRows<EMInventorySearchItem>(this.viewSearchInventory);
                        foreach (var l in ls)
                        {
                            // A row asking for more than is available is skipped with a message
                            // while the other rows go on; for example, a quantity of 5 against 3
                            // available is skipped.
                            if (ldQty <= l.Available)
                            {
                                using (var dataContext = new EMDataContext())
                                {
                                    var objPartRepository = new EMPartRepository(dataContext);
                                    int mpID = l.MasterPart.ID;
                                    // Convert.ToInt32 rounds to the nearest whole number (2.5
                                    // becomes 2), and that whole number is what gets reserved.
                                    int ldNew = Convert.ToInt32(ldQty);
                                    // The reservation is written at once, in its own data context,
                                    // before AddPartsToBOM runs.
                                    await objPartRepository.ReserveInventoryToProject(mpID, this.ParentProject.ID, ldNew);
                                    partsToAdd.Add(new() { ID = mpID, QuantityToAdd = ldQty, FromInventory = true, InventoryWarehouseID = l.Warehouse.ID });
                                }
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show($"You are trying to add {ldQty} of the part {l.MasterPart.PartNumber} but only {l.Available} are available in Inventory");
                            }
                        }

                        // The inventory search reloads so that Available shows the reservations
                        // just made.
                        this.gridSearchBOM.RefreshDataSource();
                        await LoadSearchGrid("Inventory");
                    }
                }
                else
                {
                    if (this.viewSearch.SelectedRowsCount > 0)
                    {
                        // The row handles are copied before the loop, so unselecting rows inside
                        // it cannot change the array being walked.
                        int[] liViewRows = this.viewSearch.GetSelectedRows();
                        for (int lCounter = 0; lCounter <= liViewRows.Length - 1; lCounter++)
                        {
                            int liViewRow = liViewRows[lCounter];
                            EMMasterPart objPart = this.viewSearch.GetRow(liViewRow) as EMMasterPart;
                            if (objPart is object)
                            {
                                // A positive QtyMultiplyFactor scales the quantity (4 with factor
                                // 2.5 gives 10); a factor of 0 or less keeps 4.
                                EMMasterPart objNewPart = new EMMasterPart() { ID = objPart.ID, QuantityToAdd = objPart.QtyMultiplyFactor > 0 ? ldQty * Convert.ToDecimal(objPart.QtyMultiplyFactor) : ldQty };
                                partsToAdd.Add(objNewPart);
                                objNewPart = null;
                            }

                            // Every walked row is unselected, even one that is not an
                            // EMMasterPart.
                            this.viewSearch.UnselectRow(liViewRow);
                            objPart = null;
                        }
                    }
                }

                // AddPartsToBOM is skipped when nothing qualified.
                if (partsToAdd.Any())
                    await this.AddPartsToBOM(partsToAdd);
            }
            catch (Exception ex)
            {
                // The new exception keeps only the inner message, with the method and control name
                // put in front.
                throw new Exception("Error in PreparePartsToAdd Function in ctlBOMParts \n" + ex.Message);
            }
            finally
            {
                // Both panels are hidden in every case, including after a rethrow.
                this.viewBOMParts.LoadingPanelVisible = false;
                this.viewSearch.LoadingPanelVisible = false;
            }

            
        }

        /// <summary>
        /// The handlers read lockedIds at event time, so later changes to that same set take
        /// effect, while isDark is fixed when the handlers are registered. Each call adds another
        /// pair of handlers.
        /// </summary>
        public void RegisterLockedPartGuards<T>(DevExpress.XtraGrid.Views.Grid.GridView view, Func<T, int> idSelector, HashSet<int> lockedIds, bool isDark) where T : class
        {
            // 1) Prevent editing via inline editor or keyboard
            view.ShowingEditor += (sender, e) =>
            {
                var v = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                // Negative handles are not data rows, so there is nothing to check.
                if (v.FocusedRowHandle < 0)
                    return;
                // Rows that are not of type T stay editable.
                var item = v.GetFocusedRow() as T;
                if (item is not null)
                {
                    int id = idSelector(item);
                    if (lockedIds.Contains(id))
                    {
                        // Cancelling ShowingEditor stops the in-cell editor from opening, whether
                        // by mouse or keyboard.
                        e.Cancel = true;
                    }
                }
            };

            // 2) Dim out the row styles
            view.RowCellStyle += (sender, e) =>
            {
                // Negative handles (group or special rows) keep their normal style.
                if (e.RowHandle < 0) return;
                var v = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                var item = v.GetRow(e.RowHandle) as T;
                if (item is not null)
                {
                    int id = idSelector(item);
                    if (lockedIds.Contains(id))
                    {
                        // The dark and light palettes each pair a muted foreground with a neutral
                        // background, so locked rows stand apart from editable ones.
                        if (isDark)
                        {
                            e.Appearance.ForeColor = Color.LightGray;
                            e.Appearance.BackColor = Color.Black;
                        }
                        else
                        {
                            e.Appearance.ForeColor = Color.Gray;
                            e.Appearance.BackColor = Color.WhiteSmoke;
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Negative handles (group rows) are dropped, and rows not of type T are filtered out. The
        /// result follows GetSelectedRows order and is an empty list when nothing is selected.
        /// </summary>
        public List<T> GetSelectedDataRows<T>(GridView view) where T : class
        {
            int[] arrRowHandles = view.GetSelectedRows().Where(h => h >= 0).ToArray();
            return arrRowHandles.Select(h => view.GetRow(h) as T).Where(x => x is not null).ToList();
        }
    }
}
