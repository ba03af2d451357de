/*
 * Handles focus moves in the groups grid and the incident-types grid. When the current group or
 * type has pending changes, it asks the user to save, discard or cancel. It then loads the newly
 * focused record or puts focus back on the one being left. Both handlers follow the same path and
 * share the _group, _type and _loading fields.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Windows.Forms;
using static mirevikSecurity.emSecurityManager;

namespace evneNix.HelpDesk
{
    public partial class HelpDeskConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        protected async void viewGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Returns early while _loading is set, or when the focused handle is not a data row.
            if (_loading || !viewGroups.IsDataRow(e.FocusedRowHandle)) return;
            EMHelpDeskGroup group = viewGroups.GetRow(e.FocusedRowHandle) as EMHelpDeskGroup;
            // Focus that returns to the group already loaded does nothing, so restoring focus to
            // that group raises no prompt.
            if (group == _group) return;

            if (GroupHasPendingChanges)
            {
                // The current group is kept because a cancel or a failed save must put focus back
                // on it.
                EMHelpDeskGroup leaving = _group;
                DialogResult answer = XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (answer == DialogResult.No)
                {
                    // After discarding, control falls through to LoadGroupAsync for the chosen
                    // group.
                    Discard();
                    FocusGroup(group);
                }
                else if (answer == DialogResult.Yes)
                {
                    // The Yes branch returns without calling LoadGroupAsync, whether or not the
                    // save succeeds. It passes the ID of the group being moved to, with the
                    // current type's ID.
                    if (!await SaveAsync(group?.ID, _type?.ID)) FocusGroup(leaving);
                    return;
                }
                else
                {
                    FocusGroup(leaving);
                    return;
                }
            }

            await LoadGroupAsync(group);
        }

        protected async void viewTypes_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (_loading || !viewTypes.IsDataRow(e.FocusedRowHandle)) return;
            EMHelpDeskIncidentType type = viewTypes.GetRow(e.FocusedRowHandle) as EMHelpDeskIncidentType;
            if (type == _type) return;

            CloseEditors();

            if (TypeHasPendingChanges)
            {
                EMHelpDeskIncidentType leaving = _type;
                DialogResult answer = XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (answer == DialogResult.No)
                {
                    Discard();
                    FocusType(type);
                }
                else if (answer == DialogResult.Yes)
                {
                    // It passes the current group's ID with the ID of the type being moved to.
                    if (!await SaveAsync(_group?.ID, type?.ID)) FocusType(leaving);
                    return;
                }
                else
                {
                    FocusType(leaving);
                    return;
                }
            }

            // Reached when there are no pending changes, or after the user chose to discard them.
            await LoadTypeAsync(type);
        }
    }
}
