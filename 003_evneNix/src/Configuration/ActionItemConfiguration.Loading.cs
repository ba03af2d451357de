/*
 * Loads the lookup data and the action item configurations into this editor, both when the control
 * first loads and when asked to reload. The Load handler fetches drop-down lists, user groups and
 * surveys through one data context, then fills the status combos and list boxes and builds the
 * priority sort controller. It then calls ReloadActionItemsAsync with id 0. That reload rebuilds
 * _actionItems, rebinds the grid while _suppressFocusChange is set, refocuses the requested ID and
 * shows the focused row. The pending-changes handler first resolves unsaved edits, then reloads
 * and keeps the ID held in _snapshot.
 */
using evneNix.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using mirevik.Updates;

namespace evneNix.Configuration
{
    /// <summary>
    /// Master-detail editor for Action Item (ticket type) configurations.
    /// Left  : grid of all Action Item configs.
    /// Right : editor for the selected config.
    /// All lookup data is loaded asynchronously at startup.
    /// </summary>
    public partial class ActionItemConfiguration : XtraUserControl, IConfirmLeave
    {
        // ------------------------------------------------------------------
        // Pending-changes guard — identity snapshot of the selected config
        // ------------------------------------------------------------------

        private bool IsViewingActionItem(EMActionItemConfig a) => a.ID == _snapshot?.ID;

        /// <summary>
        /// Same test as IsViewingActionItem: items match by ID alone, so a different object
        /// instance of the same config still counts as selected.
        /// </summary>
        private bool IsSelectedActionItem(EMActionItemConfig a) => a.ID == _snapshot?.ID;

        /// <summary>
        /// Loads the lookup lists, fills the status combos and list boxes,
        /// sets up priority sorting and loads the action items.
        /// </summary>
        private async void ActionItemConfiguration_Load(object sender, EventArgs e)
        {
            // The finally block below hides the loading panel even when loading fails and the
            // error is rethrown.
            viewActionItems.LoadingPanelVisible = true;
            try
            {
                try
                {
                    Dictionary<string, List<EMDropDownListItem>> lists;
                    List<EMUserGroup> groups;
                    List<EMSurvey> surveys;

                    // The three queries share this context and are awaited one after another. The
                    // context is disposed before any control is bound.
                    using (var db = new EMDataContext())
                    {
                        // If the returned dictionary lacks one of these names, the indexers below
                        // throw KeyNotFoundException, which the catch block reports.
                        lists = await new EMDropDownValues(db).GetActiveDropDownListItemsAsync(new[]
                        {
                            "Project Types",
                            "Action Item Pre-requisites",
                            "Action Item Completion Tasks",
                            "Project Statuses",
                            "Project Order Status"
                        });
                        groups = await new EMUserRepository(db).GetActiveGroupsWithMembersAsync();
                        surveys = await new EMSurveyRepository(db).GetAllSurveysAsync();
                    }

                    string[] projectStatuses = lists["Project Statuses"].Select(i => i.ItemText).ToArray();
                    string[] orderStatuses = lists["Project Order Status"].Select(i => i.ItemText).ToArray();

                    // One array feeds two combos. AddRange appends, so running this load again
                    // would duplicate the entries.
                    cboCheckOutProjectStatus.Properties.Items.AddRange(projectStatuses);
                    cboCompletionProjectStatus.Properties.Items.AddRange(projectStatuses);
                    cboCheckOutOrderStatus.Properties.Items.AddRange(orderStatuses);
                    cboCompletionOrderStatus.Properties.Items.AddRange(orderStatuses);

                    gridAIConfigGroups.DataSource = groups;
                    listSurveys.DataSource = surveys.OrderBy(s => s.DisplayName).ToList();
                    // Each ToList call makes a separate list, so the standard and type list boxes
                    // get their own currency managers and selecting in one does not move the
                    // other.
                    listStandardPreReqs.DataSource = lists["Action Item Pre-requisites"].ToList();
                    listTypePreReqs.DataSource = lists["Action Item Pre-requisites"].ToList();
                    listStandardCompletionTasks.DataSource = lists["Action Item Completion Tasks"].ToList();
                    listTypeCompletionTasks.DataSource = lists["Action Item Completion Tasks"].ToList();

                    _projectTypeLookup = lists["Project Types"];

                    // Rows are keyed by ID. Priority is written back from text and read out as
                    // invariant-culture text for the "Priority" column.
                    _sorter = new GridSortModeController<EMActionItemConfig>(
                        gridActionItemConfig,
                        viewActionItems,
                        a => a.ID,
                        (a, s) =>
                        {
                            double priority;
                            // Text that does not parse keeps the old priority. For example, "2.5"
                            // gives 2.5, while "2,5" and "abc" leave it unchanged.
                            a.Priority = double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out priority) ? priority : a.Priority;
                        },
                        a => a.Priority.ToString(CultureInfo.InvariantCulture),
                        "Priority");

                    // With id 0, focus is only moved if some row has ID 0.
                    await ReloadActionItemsAsync(0);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("An error occurred while loading action items:\n\n" + ex.Message, "Action Items");
                    // After the message, the exception is rethrown and keeps propagating.
                    throw;
                }
            }
            finally
            {
                viewActionItems.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Reloads all action item configs, refocuses the row with the given id
        /// (if present) and shows the focused config in the editor.
        /// </summary>
        private async Task ReloadActionItemsAsync(int selectId)
        {
            using (var db = new EMDataContext())
            {
                List<EMActionItemConfig> items = await new EMActionItemRepository(db).GetActionItemConfigsAsync();
                // Each reload replaces _actionItems with a new BindingList, and the grid is then
                // rebound to it.
                _actionItems = new BindingList<EMActionItemConfig>(items);
            }

            // The flag stays set while the grid is rebound and refocused, and the finally block
            // clears it even if binding throws.
            _suppressFocusChange = true;
            try
            {
                gridActionItemConfig.DataSource = _actionItems;
                int rowHandle = viewActionItems.LocateByValue("ID", selectId);
                // LocateByValue returns a negative handle when no row has that ID, and the grid's
                // own focus is then kept.
                if (rowHandle >= 0)
                    viewActionItems.FocusedRowHandle = rowHandle;
            }
            finally
            {
                _suppressFocusChange = false;
            }

            // When no row is focused, for example with an empty list, a new blank config is shown.
            ShowActionItem(viewActionItems.GetFocusedRow() as EMActionItemConfig ?? new EMActionItemConfig());
        }

        /// <summary>
        /// Resolves any pending changes and, if allowed to continue, reloads the
        /// action items keeping the current selection.
        /// </summary>
        async void OnPendingChangesEvent(object sender, ItemClickEventArgs e)
        {
            // ConfigureAwait(true) keeps the continuation on the UI thread, which the grid and
            // message box calls need.
            if (await ResolvePendingChangesAsync().ConfigureAwait(true))
            {
                try
                {
                    // Without a snapshot, 0 is passed, so the selection is not pinned to any row.
                    await ReloadActionItemsAsync(_snapshot?.ID ?? 0).ConfigureAwait(true);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, "Action Items", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw;
                }
            }
        }
    }
}
