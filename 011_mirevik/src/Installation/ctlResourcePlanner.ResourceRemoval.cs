/*
 * Handles a click on a remove button in the planner grid. It finds the grid row the button sits
 * in, deletes the matching installer, subcontractor or truck record through a repository on a new
 * data context, and then removes that row from the grid. The repository call is awaited first, so
 * the grid row is deleted only after that call returns.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.Data;

namespace mirevik.Installation
{
    public partial class ctlResourcePlanner : XtraUserControl
    {
        // ─────────────────────────────────────────────────────────
        // DELETE RESOURCE (click in ButtonsForXRemoving)
        // ─────────────────────────────────────────────────────────

        private async void ButtonsForXRemoving_Click(object sender, EventArgs e)
        {
            // The button is an in-place editor whose parent is the grid. If any cast fails, or the
            // focused row is not an assignment, the handler returns without doing anything.
            var btnEdit = sender as ButtonEdit;
            var grid = btnEdit?.Parent as GridControl;
            var view = grid?.FocusedView as GridView;
            if (view?.GetFocusedRow() is not EMPlannerResourceAssignment assignment) return;

            using (var db = new EMDataContext())
            {
                var repo = new EMProjectInstallationRepository(db);

                // For any other resource type no repository call is made, but the row is still
                // removed below.
                switch (assignment.ResourceType)
                {
                    case EMPlannerResource.PlannerResourceType.Installer:
                        await repo.RemoveInstallerAsync(assignment.ResourceTableID);
                        break;
                    case EMPlannerResource.PlannerResourceType.Subcontractor:
                        await repo.RemoveSubcontractorAsync(assignment.ResourceTableID);
                        break;
                    case EMPlannerResource.PlannerResourceType.Truck:
                        await repo.RemoveTruckAsync(assignment.ResourceTableID);
                        break;
                }
            }

            view.DeleteRow(view.FocusedRowHandle);
        }
    }
}
