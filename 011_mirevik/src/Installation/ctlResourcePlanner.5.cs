using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Installation
{
    public partial class ctlResourcePlanner
    {
        /// <summary>
        /// The remove button of an installation's resource row: the installer, subcontractor or truck is taken off the
        /// installation, under the same lock as the other installation edits, and the planner week is reloaded.
        /// </summary>
        private async void btnModifyResourceGridDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var view = (sender as BaseEdit)?.Parent as DevExpress.XtraGrid.GridControl;
            var detail = (view?.FocusedView ?? gridModifyExistingInstallations.FocusedView) as GridView;
            if (!(detail?.GetFocusedRow() is EMPlannerResourceAssignment resource)) return;
            if (XtraMessageBox.Show("Remove " + resource.Name + " from this installation?", "Remove Resource", System.Windows.Forms.MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes) return;

            await installationUpdateSemaphore.WaitAsync();
            try
            {
                using (EMDataContext db = new EMDataContext())
                {
                    var repo = new EMProjectInstallationRepository(db);
                    switch (resource.ResourceType)
                    {
                        case EMPlannerResource.PlannerResourceType.Installer: await repo.RemoveInstallerAsync(resource.ResourceTableID); break;
                        case EMPlannerResource.PlannerResourceType.Subcontractor: await repo.RemoveSubcontractorAsync(resource.ResourceTableID); break;
                        case EMPlannerResource.PlannerResourceType.Truck: await repo.RemoveTruckAsync(resource.ResourceTableID); break;
                        default: return;
                    }
                }
            }
            finally
            {
                installationUpdateSemaphore.Release();
            }
            await LoadPlannerWeek();
        }
    }
}
