using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec.BusinessObjects;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        /// <summary>
        /// Pending edits are resolved before the newly focused division is loaded.
        /// </summary>
        private async void viewDivisions_FocusedRowChanged(
            object sender,
            DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            //Ignore events which fire while we are in the middle of programmatic focus
            //restoration (after a Leave/Skip prompt) - otherwise we'd hit the dirty check
            //again and potentially re-trigger the prompt loop.
            if (_suppressFocusChange)
            {
                return;
            }

            if (!(e.Row is jalvoTec.BusinessObjects.EMCorporateDivision focusedRow))
            {
                return;
            }

            //When the newly focused row is the one already being edited, only bump the
            //load version instead of running the dirty check again.
            if (focusedRow.ID == _current?.ID)
            {
                // Bumping the version lets a load that is still running see that it is out of
                // date.
                _loadVersion++;
                return;
            }

            try
            {
                var saveSucceeded = await ResolvePendingChangesAsync().ConfigureAwait(true);

                // The flag must be set before moving focus, because the assignment raises this
                // handler again; it is cleared on the catch path too so later selections are not
                // ignored.
                _suppressFocusChange = true;
                // With a failed or declined resolve, focus goes back to the current division; with
                // no current division the lookup is by ID 0.
                viewDivisions.FocusedRowHandle = viewDivisions.LocateByValue("ID", saveSucceeded ? focusedRow.ID : (object)(_current?.ID ?? 0));
                _suppressFocusChange = false;
                if (saveSucceeded)
                    await ShowDivisionAsync(focusedRow.ID).ConfigureAwait(true);
            }
            catch (Exception selectEx)
            {
                _suppressFocusChange = false;
                DevExpress.XtraEditors.XtraMessageBox.Show($"The division could not be loaded.\n\n{selectEx.Message}", "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrowing from an async void handler sends the exception to the UI
                // synchronization context after the message is shown.
                throw;
            }
        }
    }
}
