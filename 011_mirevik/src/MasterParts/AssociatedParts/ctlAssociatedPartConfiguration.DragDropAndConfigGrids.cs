/*
 * Handles drag-and-drop and grid edits for configuring associated parts. Master parts dropped from
 * the search grid become top-level parent parts, children of the focused parent, or calculation
 * parts of the focused associated part. Each drop handler splits the incoming parts into new ones
 * and ones already present. It saves the new ones through EMMasterPartRepository with a fresh
 * EMDataContext, adds the results to the in-memory AssociatedParts, ParentParts or CalcParts
 * collections, lists skipped parts in a message box, and refreshes highlights and grids. Check-box
 * edits on the manufacturing-code and product-type grids save one row at a time, while the shared
 * isRunning flag makes those handlers skip saving during bulk check/uncheck runs.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using TFunc = mirevik.Functions;

namespace mirevik.MasterParts.AssociatedParts {
    public partial class ctlAssociatedPartConfiguration : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Drops onto the associated-parts grid add the dropped master parts as children of the
        /// parent part focused in listParentParts. Two payloads are handled: a
        /// List&lt;EMMasterPart&gt;, and a payload whose type matches TFunc.RecordArray. For the
        /// second, the IDs come from the keys of TFunc.RecordArray itself rather than from e.Data.
        /// Both loading panels stay visible until the finally block.
        /// </summary>
        private async void gridAssociatedPartsConfig_DragDrop(object sender, DragEventArgs e) {
            viewAssociatedParts.LoadingPanelVisible = true;
            viewSearch.LoadingPanelVisible = true;
            try {
                // Parts from the search grid arrive as a List<EMMasterPart>. The data context is
                // opened only when the list is non-empty and is disposed after the awaited save.
                if (e.Data.GetDataPresent(typeof(List<EMMasterPart>))) {
                    List<EMMasterPart> partsList = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                    if (partsList.Any()) {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                            HashSet<EMMasterPart> toAddParts = new HashSet<EMMasterPart>();
                            HashSet<EMMasterPart> failedToAdd = new HashSet<EMMasterPart>();
                            EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                            EMAssociatedPart selectedPart = listParentParts.GetFocusedRow() as EMAssociatedPart;
                            // With no focused parent the loop is skipped and both sets stay empty,
                            // so nothing is saved and no message is shown. The highlight and
                            // refresh steps below still run.
                            if (selectedPart != null) {

                                foreach (EMMasterPart part in partsList) {
                                    // A part counts as already present when any entry in
                                    // ParentParts has the same PartID. For example, dropping parts
                                    // 5 and 8 while ParentParts holds PartID 5 saves only 8 and
                                    // lists 5 in the message.
                                    if (!ParentParts.Any(p => p.PartID == part.ID)) {
                                        toAddParts.Add(part);
                                    } else {
                                        failedToAdd.Add(part);
                                    }
                                }
                            }
                            if (toAddParts.Any()) {
                                // selectedPart is non-null here because toAddParts is only filled
                                // inside the null check above. The repository returns the created
                                // EMAssociatedPart rows, and only those returned rows are added to
                                // both in-memory lists.
                                List<EMAssociatedPart> newParts = await partRepo.AddAssociatedPartsToParentAsync(selectedPart.PartID, toAddParts);
                                foreach (EMAssociatedPart np in newParts) {
                                    this.AssociatedParts.Add(np);
                                    ParentParts.Add(np);
                                }
                            }
                            if (failedToAdd.Any()) {
                                StringBuilder msg = new StringBuilder();
                                msg.AppendLine("The following parts were not added because they already exist as associated parts:");
                                foreach (EMMasterPart fta in failedToAdd) {
                                    msg.AppendLine(fta.PartNumber + " - " + fta.Description);
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(msg.ToString(), "Some Parts Not Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    // Runs after any list payload, even an empty one, so highlights and the search
                    // selection reflect the current collections.
                    RebuildHighlightIds();
                    viewSearch.ClearSelection();
                    listParentParts.Refresh();
                    viewAssociatedParts.RefreshData();
                } else if (e.Data.GetDataPresent(TFunc.RecordArray.GetType())) {
                    // Keys of TFunc.RecordArray are unboxed as int part IDs. A key that is not an
                    // int throws InvalidCastException inside the try, and the finally block still
                    // hides the panels.
                    IDictionaryEnumerator list = TFunc.RecordArray.GetEnumerator();
                    HashSet<int> toAddIds = new HashSet<int>();
                    HashSet<int> failedToAddIds = new HashSet<int>();
                    EMAssociatedPart selectedPart = listParentParts.GetFocusedRow() as EMAssociatedPart;
                    while (list.MoveNext()) {
                        // Unlike the list branch, this split runs even with no focused parent. IDs
                        // that are already present are still reported, but nothing is added.
                        if (!ParentParts.Any(p => p.PartID == (int)list.Key)) {
                            toAddIds.Add((int)list.Key);
                        } else {
                            failedToAddIds.Add((int)list.Key);
                        }
                    }
                    if (toAddIds.Any() && selectedPart != null) {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                            HashSet<EMMasterPart> toAddParts = new HashSet<EMMasterPart>();
                            foreach (int partId in toAddIds) {
                                // Only the ID is set on these parts, so the repository receives
                                // them purely as the IDs to attach under the focused parent's
                                // PartID.
                                toAddParts.Add(new EMMasterPart { ID = partId });
                            }
                            EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                            List<EMAssociatedPart> newParts = await partRepo.AddAssociatedPartsToParentAsync(selectedPart.PartID, toAddParts);
                            foreach (EMAssociatedPart np in newParts) {
                                this.AssociatedParts.Add(np);
                                ParentParts.Add(np);
                            }
                        }
                    }
                    // Only raw IDs can be listed here because this path never loads part numbers
                    // or descriptions.
                    if (failedToAddIds.Any()) {
                        StringBuilder msg = new StringBuilder();
                        msg.AppendLine("The parts with following IDs were not added because they already exist as associated parts:");
                        foreach (int fta in failedToAddIds) {
                            msg.AppendLine(fta.ToString());
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(msg.ToString(), "Some Parts Not Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    RebuildHighlightIds();
                    viewSearch.ClearSelection();
                    listParentParts.Refresh();
                    viewAssociatedParts.RefreshData();
                }
            } finally {
                // Runs on every path, including exceptions from the awaited repository calls, so
                // the panels are hidden even when a save throws. EnableDisableCalcGrids then
                // updates the calculation grids for the new state.
                viewAssociatedParts.LoadingPanelVisible = false;
                viewSearch.LoadingPanelVisible = false;
                EnableDisableCalcGrids();
            }
        }

        /// <summary>
        /// Shows a copy effect for a List&lt;EMMasterPart&gt;, an EMMasterPart[] or a payload of
        /// TFunc.RecordArray's type. Any other payload is refused.
        /// </summary>
        private void listParentParts_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)) ||
                e.Data.GetDataPresent(typeof(EMMasterPart[])) ||
                e.Data.GetDataPresent(TFunc.RecordArray.GetType()))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Drops onto the parent-part tree make the dropped master parts top-level associated
        /// parts. The repository marks them through SetMasterPartsAsTopLevelAssociatedAsync.
        /// Matching EMAssociatedPart objects, with ParentPartID null and Selected false, are then
        /// built locally rather than read back.
        /// </summary>
        private async void listParentParts_DragDrop(object sender, DragEventArgs e) {
            listParentParts.LoadingPanelVisible = true;
            viewSearch.LoadingPanelVisible = true;
            try {
                if (e.Data.GetDataPresent(typeof(List<EMMasterPart>))) {
                    List<EMMasterPart> partsList = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                    if (partsList.Any()) {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                            HashSet<EMMasterPart> toAddParts = new HashSet<EMMasterPart>();
                            HashSet<EMMasterPart> failedToAdd = new HashSet<EMMasterPart>();
                            EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                            foreach (EMMasterPart part in partsList) {
                                // No focused row is needed because parts added here get no parent.
                                // Parts already present are again found by PartID in ParentParts.
                                if (!ParentParts.Any(p => p.PartID == part.ID)) {
                                    toAddParts.Add(part);
                                } else {
                                    failedToAdd.Add(part);
                                }
                            }
                            if (toAddParts.Any()) {
                                // The repository takes bare IDs, so the parts are projected to a
                                // set of IDs before the call. The local objects keep the dropped
                                // EMMasterPart as MasterPart.
                                HashSet<int> partsToAddIds = toAddParts.Select(p => p.ID).ToHashSet();
                                await partRepo.SetMasterPartsAsTopLevelAssociatedAsync(partsToAddIds);
                                foreach (EMMasterPart np in toAddParts) {
                                    EMAssociatedPart addedPart = new EMAssociatedPart { PartID = np.ID, ParentPartID = null, Selected = false, MasterPart = np };
                                    this.AssociatedParts.Add(addedPart);
                                    ParentParts.Add(addedPart);
                                }
                            }
                            if (failedToAdd.Any()) {
                                StringBuilder msg = new StringBuilder();
                                msg.AppendLine("The following parts were not added because they already exist as associated parts:");
                                foreach (EMMasterPart fta in failedToAdd) {
                                    msg.AppendLine(fta.PartNumber + " - " + fta.Description);
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(msg.ToString(), "Some Parts Not Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    RebuildHighlightIds();
                    viewSearch.ClearSelection();
                    listParentParts.Refresh();
                } else if (e.Data.GetDataPresent(TFunc.RecordArray.GetType())) {
                    IDictionaryEnumerator list = TFunc.RecordArray.GetEnumerator();
                    HashSet<int> toAddIds = new HashSet<int>();
                    HashSet<int> failedToAddIds = new HashSet<int>();
                    while (list.MoveNext()) {
                        if (!ParentParts.Any(p => p.PartID == (int)list.Key)) {
                            toAddIds.Add((int)list.Key);
                        } else {
                            failedToAddIds.Add((int)list.Key);
                        }
                    }
                    if (toAddIds.Any()) {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                            EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                            await partRepo.SetMasterPartsAsTopLevelAssociatedAsync(toAddIds);
                            // The record-array payload carries only IDs. After the IDs are marked
                            // top-level, the full master parts are loaded so each new
                            // EMAssociatedPart gets its MasterPart. One object is added for each
                            // part the lookup returns.
                            List<EMMasterPart> newParts = await partRepo.GetPartsByIDListAsync(toAddIds);
                            foreach (EMMasterPart np in newParts) {
                                EMAssociatedPart addedPart = new EMAssociatedPart { PartID = np.ID, ParentPartID = null, Selected = false, MasterPart = np };
                                this.AssociatedParts.Add(addedPart);
                                ParentParts.Add(addedPart);
                            }
                        }
                    }
                    if (failedToAddIds.Any()) {
                        StringBuilder msg = new StringBuilder();
                        msg.AppendLine("The parts with following IDs were not added because they already exist as associated parts:");
                        foreach (int fta in failedToAddIds) {
                            msg.AppendLine(fta.ToString());
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show(msg.ToString(), "Some Parts Not Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    RebuildHighlightIds();
                    viewSearch.ClearSelection();
                    listParentParts.Refresh();
                    viewAssociatedParts.RefreshData();
                }
            } finally {
                listParentParts.LoadingPanelVisible = false;
                viewSearch.LoadingPanelVisible = false;
                EnableDisableCalcGrids();
            }
        }

        /// <summary>
        /// Repeats the DragEnter payload test on every mouse move. A sender that is not a TreeList
        /// gets no effect, so the drop is refused.
        /// </summary>
        private void listParentParts_DragOver(object sender, DragEventArgs e) {
            DevExpress.XtraTreeList.TreeList grid = sender as DevExpress.XtraTreeList.TreeList;
            if (grid == null) {
                e.Effect = DragDropEffects.None;
                return;
            }
            if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)) ||
                e.Data.GetDataPresent(typeof(EMMasterPart[])) ||
                e.Data.GetDataPresent(TFunc.RecordArray.GetType())) {
                e.Effect = DragDropEffects.Copy;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Every payload shows a copy effect on entry. The drop handler then acts only on a
        /// List&lt;EMMasterPart&gt;.
        /// </summary>
        private void gridAssociatedPartCalcParts_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Copy;
        }

        private void gridAssociatedPartCalcParts_DragOver(object sender, DragEventArgs e) {
            // When the payload carries a GridHitInfo, the effect is set to copy again. For any
            // other payload the effect set by DragEnter is left unchanged.
            if (e.Data.GetDataPresent(typeof(GridHitInfo))) {
                GridHitInfo downHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
                if (null == downHitInfo) return;
                GridControl grid = sender as GridControl;
                GridView view = (grid.MainView as GridView);
                GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Drops onto the calculation-parts grid attach master parts as calculation parts of the
        /// associated part focused in viewAssociatedParts. A part counts as already present when
        /// CalcParts holds one with the same master part ID. The join is saved under
        /// selectedPart.ID, the associated part's own ID, not its PartID.
        /// </summary>
        private async void gridAssociatedPartCalcParts_DragDrop(object sender, DragEventArgs e) {
            viewPartCalcConfig.LoadingPanelVisible = true;
            viewSearch.LoadingPanelVisible = true;
            try {
                if (e.Data.GetDataPresent(typeof(List<EMMasterPart>))) {
                    List<EMMasterPart> partsList = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                    if (partsList.Any()) {
                        using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                            HashSet<EMMasterPart> toAddParts = new HashSet<EMMasterPart>();
                            HashSet<EMMasterPart> failedToAdd = new HashSet<EMMasterPart>();
                            EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                            EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;

                            // Without a focused associated part nothing is sorted into either set,
                            // so the drop saves nothing and shows no message.
                            if (selectedPart != null) {
                                foreach (EMMasterPart part in partsList) {
                                    if (!CalcParts.Any(p => p.ID == part.ID)) {
                                        toAddParts.Add(part);
                                    } else {
                                        failedToAdd.Add(part);
                                    }
                                }
                            }
                            if (toAddParts.Any()) {
                                // After the save, the dropped EMMasterPart objects themselves are
                                // added to CalcParts rather than any rows returned from the
                                // database.
                                await partRepo.AddAssociationCalculationJoinAsync(selectedPart.ID, toAddParts);
                                foreach (EMMasterPart np in toAddParts) {
                                    CalcParts.Add(np);
                                }
                            }
                            if (failedToAdd.Any()) {
                                StringBuilder msg = new StringBuilder();
                                msg.AppendLine("The following parts were not added because they already exist as calculation parts to this associated part:");
                                foreach (EMMasterPart fta in failedToAdd) {
                                    msg.AppendLine(fta.PartNumber + " - " + fta.Description);
                                }
                                DevExpress.XtraEditors.XtraMessageBox.Show(msg.ToString(), "Some Parts Not Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                    RebuildHighlightIds();
                    viewSearch.ClearSelection();
                    viewPartCalcConfig.RefreshData();
                }
            } finally {
                viewPartCalcConfig.LoadingPanelVisible = false;
                viewSearch.LoadingPanelVisible = false;
                EnableDisableCalcGrids();
            }
        }

        /// <summary>
        /// Bulk check or uncheck of the visible manufacturing-code rows, chosen by the button's
        /// Tag. isRunning is raised first so the cell-changed handler skips saving for the edits
        /// SetPartsCalculateOnForVisibleRows makes. The finally block clears the flag and hides the
        /// panel even if that call throws. A missing or unknown Tag matches no case and only
        /// toggles the panel.
        /// </summary>
        private void layoutGroupAssociatedMFGs_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            GridColumn priorColumn = viewMFGCodeConfig.Columns["PartsCalculateOn"];
            isRunning = true;
            viewMFGCodeConfig.LoadingPanelVisible = true;
            try {
                switch (e.Button.Properties.Tag?.ToString()) {
                    case "btnCheckVisibleMFGCodes":
                        SetPartsCalculateOnForVisibleRows(viewMFGCodeConfig, true, priorColumn, "MFGCodes");
                        break;
                    case "btnUnCheckVisibleMFGCodes":
                        SetPartsCalculateOnForVisibleRows(viewMFGCodeConfig, false, priorColumn, "MFGCodes");
                        break;
                }
            } finally {
                viewMFGCodeConfig.LoadingPanelVisible = false;
                isRunning = false;
            }
            // Sits outside the finally, so it runs only when the bulk update finishes without
            // throwing.
            EnableDisableCalcGrids();
        }

        /// <summary>
        /// Saves one manufacturing-code check-box change. The row's EMMFGCodeInfo is sent in a
        /// one-item list, and the new bool cell value decides whether its join to the focused
        /// associated part's master part is added or removed.
        /// </summary>
        private async void viewMFGCodeConfig_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // isRunning stays set across the await. Any edit made during this save or during a
            // bulk run returns here without saving.
            if (isRunning) return;
            isRunning = true;
            try {
            EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;
            if (e.Column.FieldName == "PartsCalculateOn" && selectedPart != null) {
                EMMFGCodeInfo mfg = viewMFGCodeConfig.GetRow(e.RowHandle) as EMMFGCodeInfo;
                if (mfg != null) {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                        EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                        List<EMMFGCodeInfo> mfgsToUpdate = new List<EMMFGCodeInfo>() { mfg };
                        // The cast relies on the PartsCalculateOn cell holding a bool value.
                        await partRepo.AddRemoveAssociatedMFGCodeJoinsAsync(selectedPart.MasterPart.ID, mfgsToUpdate, (bool)e.Value);
                    }
                }
            }
            } finally {
            isRunning = false;
            }
            EnableDisableCalcGrids();
        }

        /// <summary>
        /// Same Tag dispatch as the manufacturing-code buttons, applied to product-type rows with
        /// the "ProductTypes" category. isRunning is raised for the duration so
        /// viewProductTypeConfig_CellValueChanged skips saving for the rows it changes.
        /// </summary>
        private void layoutGroupAssociatedProductTypes_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            GridColumn priorColumn = viewProductTypeConfig.Columns["PartsCalculateOn"];
            isRunning = true;
            viewProductTypeConfig.LoadingPanelVisible = true;
            switch (e.Button.Properties.Tag?.ToString()) {
                case "btnCheckVisibleProductTypes":
                    SetPartsCalculateOnForVisibleRows(viewProductTypeConfig, true, priorColumn, "ProductTypes");
                    break;
                case "btnUnCheckVisibleProductTypes":
                    SetPartsCalculateOnForVisibleRows(viewProductTypeConfig, false, priorColumn, "ProductTypes");
                    break;
            }
            viewProductTypeConfig.LoadingPanelVisible = false;
            isRunning = false;
            EnableDisableCalcGrids();
        }

        /// <summary>
        /// Counterpart of viewMFGCodeConfig_CellValueChanged for product types. The changed
        /// EMCorporateDivisionDropDown row is saved as a one-item list against the focused
        /// associated part's master part. The new bool value decides whether the join is added or
        /// removed.
        /// </summary>
        private async void viewProductTypeConfig_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // Same guard as the manufacturing-code handler: edits during a bulk run or an
            // in-flight save return without saving.
            if (isRunning) return;
            isRunning = true;
            try {
            EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;
            if (e.Column.FieldName == "PartsCalculateOn" && selectedPart != null) {
                EMCorporateDivisionDropDown productType = viewProductTypeConfig.GetRow(e.RowHandle) as EMCorporateDivisionDropDown;
                if (productType != null) {
                    using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID)) {
                        EMMasterPartRepository partRepo = new EMMasterPartRepository(context);
                        List<EMCorporateDivisionDropDown> productTypesToUpdate = new List<EMCorporateDivisionDropDown>() { productType };
                        await partRepo.AddRemoveAssociatedProductTypeJoinsAsync(selectedPart.MasterPart.ID, productTypesToUpdate, (bool)e.Value);
                    }
                }
            }
            } finally {
            isRunning = false;
            }
            EnableDisableCalcGrids();
        }

        /// <summary>
        /// The Delete key removes the part focused in the parent tree through
        /// DeleteAssociatedParts. With no focused row it does nothing.
        /// </summary>
        private async void listParentParts_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                EMAssociatedPart selectedPart = listParentParts.GetFocusedRow() as EMAssociatedPart;
                if (selectedPart == null) return;
                await DeleteAssociatedParts(selectedPart);
            }
        }

        /// <summary>
        /// Only the button tagged btnDelete acts. It deletes the same focused parent as the Delete
        /// key, through the shared DeleteAssociatedParts.
        /// </summary>
        private async void layoutGroupParentParts_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            if (e.Button.Properties.Tag?.ToString() == "btnDelete") {
                EMAssociatedPart selectedPart = listParentParts.GetFocusedRow() as EMAssociatedPart;
                if (selectedPart == null) return;
                await DeleteAssociatedParts(selectedPart);
            }
        }

        /// <summary>
        /// The associated-parts grid has the same two delete routes as the parent tree, but takes
        /// the focused row from viewAssociatedParts.
        /// </summary>
        private async void viewAssociatedParts_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Delete) {
                EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;
                if (selectedPart == null) return;
                await DeleteAssociatedParts(selectedPart);
            }
        }

        /// <summary>
        /// Button counterpart of viewAssociatedParts_KeyDown. Any button without the btnDelete tag
        /// is ignored.
        /// </summary>
        private async void layoutGroupAssociatedParts_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e) {
            if (e.Button.Properties.Tag?.ToString() == "btnDelete") {
                EMAssociatedPart selectedPart = viewAssociatedParts.GetFocusedRow() as EMAssociatedPart;
                if (selectedPart == null) return;
                await DeleteAssociatedParts(selectedPart);
            }
        }
    }
}
