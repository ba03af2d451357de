/*
 * Event handlers for a resource planner control: toolbar actions, drawing and styling for the
 * available-resources and installations grids, switching off the scheduler's own edit form and
 * menu, and editing plus drag-and-drop for a master-detail grid of existing installations and
 * their assigned resources. Edits to existing installations and installer rows are saved through
 * EMProjectInstallationRepository on a new EMDataContext per edit. Those saves are serialized by
 * installationUpdateSemaphore, so one save finishes before the next begins. A drag starts in
 * GridView_MouseDown, which records DownHitInfo, and in GridView_MouseMove, which calls DoDragDrop
 * once the pointer leaves the system drag box. gridModifyExistingInstallations_DragOver chooses
 * the drop effect through GetDropTargetInstallation, and gridModifyExistingInstallations_DragDrop
 * either moves existing assignments or creates new ones from resources.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Control = System.Windows.Forms.Control;
using Point = System.Drawing.Point;

namespace mirevik.Installation
{
    public partial class ctlResourcePlanner : DevExpress.XtraEditors.XtraUserControl
    {
        #region Button/Menu Functions
        private void barScheduleSelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GetSelectedRows can return negative handles for group rows, so only handles of 0 or
            // more are turned into data objects; the same filter is used for the installations
            // list below.
            List<EMPlannerResource> selectedResources = viewAvailableResources.GetSelectedRows().Where(r => r >= 0).Select(r => viewAvailableResources.GetRow(r) as EMPlannerResource).ToList();
            List<EMProjectInstallationSchedule> selectedInstallations = viewResourceInstallations.GetSelectedRows().Where(r => r >= 0).Select(r => viewResourceInstallations.GetRow(r) as EMProjectInstallationSchedule).ToList();

            //at least one item needs to be selected in both of these grids
            if (selectedResources.Count == 0)
            {
                XtraMessageBox.Show("You must select at least one resource to schedule", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (selectedInstallations.Count == 0)
            {
                XtraMessageBox.Show("You must select at least one installation to schedule", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //open form to pick persons and time
            List<EMPlannerProposedAssignment> proposedAssignments = BuildProposedAssignments(selectedInstallations, selectedResources);

            // The review window gets the proposed pairings and CorpDivId; when it closes, both
            // lists are reloaded so anything it saved shows up in this control.
            subs.AddDXToolWindow(new ctlReviewResourceAssignments(proposedAssignments, CorpDivId), "Review Resource Assignments", async delegate (object sender, FormClosedEventArgs e)
            {
                await ReloadResourcesAndInstalls();
            });
        }
        private async void barRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads the whole planner week rather than only the two lists, which is why it is a
            // separate action from the review window's reload.
            await LoadPlannerWeek();
        }
        private void btnCheckAllResources_Click(object sender, EventArgs e)
        {
            viewAvailableResources.SelectAll();
        }
        private void btnClearSelectedResources_Click(object sender, EventArgs e)
        {
            viewAvailableResources.ClearSelection();
        }
        private void barHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process.Start("https://help.example/wiki/x/CoBUv");
        }
        private void barShowGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The guides are set up before they are shown, and the tour always restarts at the
            // first step, whatever step was open before.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            SelectGuideStep(0);
        }
        #endregion

        #region Resources Grid Display
        /// <summary>
        /// Draws the preview line with the availability description starting 5 pixels right of the
        /// Name cell, not at the row's left edge; e.Handled stops the grid's default preview
        /// drawing. For example, with preview bounds from X 0 to 600 and the Name cell at X 40, the
        /// text box runs from 45 with width 555.
        /// </summary>
        private void viewAvailableResources_CustomDrawRowPreview(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.RowHandle < 0) return;

            EMPlannerResource res = view.GetRow(e.RowHandle) as EMPlannerResource;
            if (res == null || string.IsNullOrWhiteSpace(res.AvailabilityDescription)) return;

            //define new rectangle
            GridColumn col = view.Columns["Name"];
            // Without a Name column the handler returns before setting Handled, so the grid draws
            // its normal preview.
            if (col == null) return;
            Rectangle bounds = e.Bounds;
            GridViewInfo viewInfo = view.GetViewInfo() as GridViewInfo;
            GridCellInfo cellInfo = viewInfo?.GetGridCellInfo(e.RowHandle, col);
            // If no cell info is found, the text keeps the full preview bounds.
            if (cellInfo != null)
            {
                bounds.X = cellInfo.Bounds.X + 5;
                bounds.Width = e.Bounds.Right - bounds.X;
            }

            //redraw over bit going outside
            e.Cache.FillRectangle(e.Appearance.GetBackBrush(e.Cache), e.Bounds);
            // The background was filled over the full e.Bounds, not the shifted box, so nothing
            // from the left part of the preview area shows through.
            e.Cache.DrawString(res.AvailabilityDescription, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), bounds, e.Appearance.GetStringFormat());
            e.Handled = true;
        }
        /// <summary>
        /// Supplies the unbound status-image column: each availability status maps to an SVG from
        /// svgImageCollection1 by key, and None gives null, an empty cell. A status not listed
        /// leaves e.Value untouched.
        /// </summary>
        private void viewAvailableResources_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || e.Column != colResourcesStatusImage) return;

            EMPlannerResource resource = e.Row as EMPlannerResource;
            if (resource == null) return;

            switch (resource.AvailabilityStatus)
            {
                case EMPlannerResource.PlannerAvailabilityStatus.Available:
                    e.Value = svgImageCollection1["available"];
                    break;
                case EMPlannerResource.PlannerAvailabilityStatus.Partial:
                    e.Value = svgImageCollection1["partial"];
                    break;
                case EMPlannerResource.PlannerAvailabilityStatus.Conflict:
                    e.Value = svgImageCollection1["conflict"];
                    break;
                case EMPlannerResource.PlannerAvailabilityStatus.None:
                    e.Value = null;
                    break;
            }
        }
        /// <summary>
        /// Colours only the availability summary column, using skin colours for Available, Partial
        /// and Conflict.
        /// </summary>
        private void viewAvailableResources_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column != colAvailabilitySummary) return;

            EMPlannerResource resource = viewAvailableResources.GetRow(e.RowHandle) as EMPlannerResource;
            if (resource == null) return;

            switch (resource.AvailabilityStatus)
            {
                case EMPlannerResource.PlannerAvailabilityStatus.Available:
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
                    break;
                case EMPlannerResource.PlannerAvailabilityStatus.Partial:
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Warning;
                    break;
                case EMPlannerResource.PlannerAvailabilityStatus.Conflict:
                    e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
                    break;
            }

            // Bold is applied to every row of this column, including rows whose status matched no
            // case.
            e.Appearance.FontStyleDelta = FontStyle.Bold;
        }
        #endregion

        #region Installation Grid Display
        private void viewResourceInstallations_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Changing which installations are selected changes resource availability, so it is
            // recalculated before the counter is updated.
            RecalculateResourceAvailability();

            // Group rows have negative handles and are left out of the count.
            int selectedCount = viewResourceInstallations.GetSelectedRows().Where(r => r >= 0).Count();
            lblSelectedCount.Text = $"{selectedCount} Installations Selected";
        }
        private void viewResourceInstallations_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            if (info == null) return;

            // GroupValueText is the grouped value alone, so the row shows the value without the
            // grid's usual count suffix.
            info.GroupText = info.GroupValueText; // removes the count
            e.Appearance.FontStyleDelta = FontStyle.Bold;
        }
        private void viewResourceInstallations_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only string values are trimmed for display; other types keep their default text.
            string value = e.Value as string;
            if (value != null)
                e.DisplayText = value.Trim();
        }

        #endregion

        #region Scheduler Resource Timeline Events
        private void schedulerResourceTimeline_EditAppointmentFormShowing(object sender, DevExpress.XtraScheduler.AppointmentFormEventArgs e)
        {
            // Marking the event handled stops the scheduler from opening its built-in appointment
            // editor.
            e.Handled = true;
        }
        private void schedulerResourceTimeline_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // The timeline shows no right-click menu at all.
            e.Allow = false;
        }
        #endregion

        #region Existing Installations Grid Display
        private async void viewModifyExistingInstallations_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Saves an edited cell of an existing installation. Only RequestedInstallers and the
            // two date columns are written; other columns change only in memory.
            EMProjectInstallationSchedule curInstall = viewModifyExistingInstallations.GetRow(e.RowHandle) as EMProjectInstallationSchedule;
            if (curInstall == null) return;


            // ensure this cell value change is processed separately from another. 
            await installationUpdateSemaphore.WaitAsync();
            try
            {
                // A new data context is used for each edit and disposed when the save finishes.
                using (EMDataContext db = new EMDataContext())
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(db);


                    // If the updated value was this installation's requested installers
                    if (e.Column.FieldName == "RequestedInstallers")
                    {
                        // e.Value is unboxed as a short, so this path relies on the column editor
                        // supplying a short value.
                        await instRepo.UpdateRequestedInstallers(curInstall.ID, (short)e.Value);
                    }
                    else if (e.Column.FieldName == "StartDate" || e.Column.FieldName == "EndDate")
                    {
                        // Only installer-type assignments are passed, as ResourceTableID values,
                        // so the repository updates those rows together with the installation's
                        // new times.
                        HashSet<int> installerIds = curInstall.PlannerResources.Where(r => r.ResourceType == EMPlannerResource.PlannerResourceType.Installer).Select(p => p.ResourceTableID).ToHashSet();
                        await instRepo.UpdateInstallationInstallTimes(curInstall.ID, curInstall.StartDate, curInstall.EndDate, installerIds);


                        //update times in child installer objects to reflect in grid
                        foreach (EMPlannerResourceAssignment res in curInstall.PlannerResources)
                        {
                            // Every child assignment, not just installers, gets the parent's dates
                            // in memory, so the detail grid matches the installation before
                            // RefreshInstallationDetail redraws it.
                            res.StartDate = curInstall.StartDate;
                            res.EndDate = curInstall.EndDate;
                        }
                        RefreshInstallationDetail(curInstall);
                    }
                }
            }
            finally
            {
                // Released in finally so a failed save does not leave the semaphore held and block
                // every later edit.
                installationUpdateSemaphore.Release();
            }
        }
        private async void viewModifyExistingResources_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Edits in the detail grid: only installer rows and only their StartDate or EndDate
            // are saved, keyed by ResourceTableID.
            EMPlannerResourceAssignment resource = (sender as GridView).GetRow(e.RowHandle) as EMPlannerResourceAssignment;

            // if not installer resource skip
            if (resource == null || resource.ResourceType != EMPlannerResource.PlannerResourceType.Installer) return;

            //if the field isn't the start or end date skip
            if (e.Column.FieldName != "StartDate" && e.Column.FieldName != "EndDate") return;


            // This handler takes the same semaphore as the installation handler, so a detail-row
            // save never overlaps an installation save.
            await installationUpdateSemaphore.WaitAsync();
            try
            {
                using (EMDataContext db = new EMDataContext())
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(db);
                    await instRepo.UpdateInstallerTimesAsync(resource.ResourceTableID, resource.StartDate, resource.EndDate);
                }
            }
            finally
            {
                installationUpdateSemaphore.Release();
            }
        }
        /// <summary>
        /// These three handlers together define the master-detail link: one relation per
        /// installation row, named PlannerResources, whose rows come from that installation's
        /// PlannerResources list.
        /// </summary>
        private void viewModifyExistingInstallations_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // we tell the view how many relations the detail view will have for a row
            e.RelationCount = 1;
        }
        private void viewModifyExistingInstallations_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            GridView view = sender as GridView;
            // When the row is not an installation, the child list is set to null.
            EMProjectInstallationSchedule install = view?.GetRow(e.RowHandle) as EMProjectInstallationSchedule;


            //pull planner resources from the parent item
            e.ChildList = install?.PlannerResources;
        }
        private void viewModifyExistingInstallations_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // set the child (detail) relation name
            e.RelationName = "PlannerResources";
        }
        private void viewModifyExistingResources_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Non-installer rows may only use the column whose FieldName is
            // "colModifyResourceRemove"; every other editor is cancelled for them. Installer rows
            // can edit any column.
            GridView view = sender as GridView;
            EMPlannerResourceAssignment resource = view?.GetFocusedRow() as EMPlannerResourceAssignment;
            if (resource == null) return;

            if (view.FocusedColumn.FieldName == "colModifyResourceRemove") return;
            e.Cancel = resource.ResourceType != EMPlannerResource.PlannerResourceType.Installer;
        }
        private void viewModifyExistingResources_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Greys out the date cells of non-installer rows, matching the rule that only
            // installer dates can be edited.
            if (e.Column.FieldName != "StartDate" && e.Column.FieldName != "EndDate") return;

            GridView view = sender as GridView;
            EMPlannerResourceAssignment resource = view?.GetRow(e.RowHandle) as EMPlannerResourceAssignment;
            if (resource == null) return;

            if (resource.ResourceType != EMPlannerResource.PlannerResourceType.Installer)
            {
                e.Appearance.BackColor = SystemColors.Control;
                e.Appearance.ForeColor = SystemColors.GrayText;
            }
        }
        private void viewModifyExistingResources_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "StartDate" && e.Column.FieldName != "EndDate") return;

            GridView view = sender as GridView;
            // This event supplies a list-source index rather than a row handle, so it is converted
            // with GetRowHandle before the row is read.
            EMPlannerResourceAssignment resource = view?.GetRow(view.GetRowHandle(e.ListSourceRowIndex)) as EMPlannerResourceAssignment;
            if (resource == null) return;

            if (resource.ResourceType != EMPlannerResource.PlannerResourceType.Installer)
            {
                // Non-installer rows show N/A instead of dates, since their dates are not saved
                // from this grid.
                e.DisplayText = "N/A";
            }
        }
        private void viewModifyExistingInstallations_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Same trimming as the installations grid, for string values only.
            string value = e.Value as string;
            if (value != null)
                e.DisplayText = value.Trim();
        }
        /// <summary>
        /// Handles a drop on the existing-installations grid. The drop point is hit-tested against
        /// the main view only, and a drop outside a row does nothing.
        /// </summary>
        private async void gridModifyExistingInstallations_DragDrop(object sender, DragEventArgs e)
        {
            GridView view = viewModifyExistingInstallations;
            Point point = gridModifyExistingInstallations.PointToClient(new Point(e.X, e.Y));
            GridHitInfo hitInfo = view.CalcHitInfo(point);
            if (!hitInfo.InRow && !hitInfo.InRowCell) return;

            EMProjectInstallationSchedule targetInstallation = view.GetRow(hitInfo.RowHandle) as EMProjectInstallationSchedule;
            if (targetInstallation == null) return;


            // The loading panel covers the whole drop operation; the finally block hides it and
            // refreshes the view even after an early return or an exception.
            viewModifyExistingInstallations.LoadingPanelVisible = true;
            try
            {
                // A list of assignments means rows dragged from an existing installation, which
                // are moved; a list of resources means rows from the available-resources grid,
                // which are added as new assignments.
                if (e.Data.GetDataPresent(typeof(List<EMPlannerResourceAssignment>)))
                {
                    e.Effect = DragDropEffects.Move;

                    List<EMPlannerResourceAssignment> assignments = (List<EMPlannerResourceAssignment>)e.Data.GetData(typeof(List<EMPlannerResourceAssignment>));
                    if (assignments == null || assignments.Count == 0) return;


                    await HandleMovingResourcesFromExisting(assignments, targetInstallation);
                }
                else if (e.Data.GetDataPresent(typeof(List<EMPlannerResource>)))
                {
                    e.Effect = DragDropEffects.Copy;

                    List<EMPlannerResource> resources = (List<EMPlannerResource>)e.Data.GetData(typeof(List<EMPlannerResource>));
                    if (resources == null || resources.Count == 0) return;

                    List<EMPlannerResourceAssignment> newAssignments = new List<EMPlannerResourceAssignment>();
                    foreach (EMPlannerResource res in resources)
                    {
                        // Each new assignment uses the resource's ID for both ResourceID and
                        // ResourceTableID, and takes its project and dates from the target
                        // installation.
                        newAssignments.Add(new EMPlannerResourceAssignment()
                        {
                            ResourceID = res.ID,
                            ResourceTableID = res.ID,
                            Name = res.Name,
                            ProjectID = targetInstallation.Project.ID,
                            ProjectName = targetInstallation.Project.ProjectName,
                            EndDate = targetInstallation.EndDate,
                            StartDate = targetInstallation.StartDate,
                            InstallationID = targetInstallation.ID,
                            ResourceType = res.ResourceType
                        });
                    }

                    await CreateInstallItemsFromNewPlannerAssignments(newAssignments, targetInstallation);
                    // The week is read again so the new rows' assignments carry their stored IDs, which the
                    // remove button and later moves use.
                    await LoadPlannerWeek();
                }
            }
            finally
            {
                viewModifyExistingInstallations.LoadingPanelVisible = false;
                view.RefreshData();
            }




        }
        /// <summary>
        /// Sets the cursor effect while dragging: None when the pointer is not over an
        /// installation, Move for an assignment list and Copy for a resource list. These are the
        /// same data types the drop handler and GridView_MouseMove use.
        /// </summary>
        private void gridModifyExistingInstallations_DragOver(object sender, DragEventArgs e)
        {
            EMProjectInstallationSchedule targetInstallation = GetDropTargetInstallation(e);
            if (targetInstallation == null)
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            if (e.Data.GetDataPresent(typeof(List<EMPlannerResourceAssignment>)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else if (e.Data.GetDataPresent(typeof(List<EMPlannerResource>)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Finds the installation under the pointer in the main view or in an expanded detail view.
        /// For example, hovering over an installer row inside the detail of installation row 3
        /// returns row 3's installation, so resources can be dropped onto the detail area too.
        /// </summary>
        private EMProjectInstallationSchedule GetDropTargetInstallation(DragEventArgs e)
        {
            Point mousePosition = gridModifyExistingInstallations.PointToClient(new Point(e.X, e.Y));
            GridView hoveredView = gridModifyExistingInstallations.GetViewAt(mousePosition) as GridView;
            if (hoveredView == null) return null;

            GridHitInfo hitInfo = hoveredView.CalcHitInfo(mousePosition);
            if (!hitInfo.InRow && !hitInfo.InRowCell) return null;

            if (hoveredView == gridModifyExistingInstallations.MainView)
            {
                return hoveredView.GetRow(hitInfo.RowHandle) as EMProjectInstallationSchedule;
            }

            //handle child views by getting parent row
            bool isDetail = hoveredView.SourceRowHandle >= 0;
            if (isDetail)
            {
                GridView parentView = hoveredView.ParentView as GridView;
                if (parentView == null) return null;

                return parentView.GetRow(hoveredView.SourceRowHandle) as EMProjectInstallationSchedule;
            }


            return null;
        }
        /// <summary>
        /// DownHitInfo is cleared on every press, so a drag can only start from a plain left press
        /// made in this view.
        /// </summary>
        private void GridView_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            DownHitInfo = null;

            // Presses with Ctrl, Shift or another modifier are ignored, so those clicks keep their
            // multi-selection behaviour and do not start a drag.
            if (view == null || e.Button != MouseButtons.Left || Control.ModifierKeys != Keys.None) return;
            GridHitInfo hit = view.CalcHitInfo(e.Location);
            // A press is recorded only when it lands inside a row on something other than the bare
            // Row hit area, such as a cell.
            if (hit.InRow && hit.HitTest != GridHitTest.Row)
                DownHitInfo = hit;
        }
        private void GridView_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || e.Button != MouseButtons.Left || DownHitInfo == null) return;

            Size dragSize = SystemInformation.DragSize;
            // The drag box is centred on the press point. With a 4 by 4 drag size and a press at
            // (100,50), the box spans X 98 to 101, so moving to X 102 starts the drag.
            Rectangle dragBox = new Rectangle(DownHitInfo.HitPoint.X - dragSize.Width / 2, DownHitInfo.HitPoint.Y - dragSize.Height / 2, dragSize.Width, dragSize.Height);

            if (dragBox.Contains(e.Location)) return;
            // GetResourceDragData decides what the selected rows carry; null means there is
            // nothing to drag, and the press stays recorded.
            IDataObject dragData = GetResourceDragData(view);
            if (dragData == null) return;


            // A resource list is offered as Copy and any other payload as Move, the same effects
            // DragOver expects.
            DragDropEffects effect = dragData.GetDataPresent(typeof(List<EMPlannerResource>)) ? DragDropEffects.Copy : DragDropEffects.Move;
            view.GridControl.DoDragDrop(dragData, effect);

            // DoDragDrop returns only after the drop finishes; clearing DownHitInfo afterwards
            // stops further moves with the button still down from starting a second drag.
            DownHitInfo = null;
        }
        #endregion
    }
}
