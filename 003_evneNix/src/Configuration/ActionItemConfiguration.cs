/*
 * A WinForms page for editing action item configurations, where one item at a time is loaded into
 * a panel of editors and compared against a copy taken at load time. ShowActionItem fills the
 * editors while _fillingPanel is raised, then calls ReadPanel to take _snapshot. HasUnsavedChanges
 * compares a fresh ReadPanel result against that snapshot, and ResolvePendingChangesAsync and
 * ConfirmLeave use it to prompt before work is lost. Check lists and the groups grid do not hold
 * the data; they edit backing ID lists and the _assignedGroupIDs set, which ReadPanel copies into
 * the result.
 */
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using mirevik;
using evneNix.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.Configuration
{
    /// <summary>
    /// The Action Items configuration page: master/detail list on the left,
    /// tabbed panel of attributes on the right.
    /// </summary>
    public partial class ActionItemConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        /// <summary>
        /// Loaded action items; the No branch of ResolvePendingChangesAsync looks up the saved
        /// version here by the snapshot's ID.
        /// </summary>
        BindingList<EMActionItemConfig> _actionItems = new BindingList<EMActionItemConfig>();
        /// <summary>
        /// Rows bound to gridProjectTypes, rebuilt from _projectTypeLookup each time an item is
        /// shown.
        /// </summary>
        BindingList<EMActionItemProjectTypeConfig> _projectTypes = new BindingList<EMActionItemProjectTypeConfig>();
        List<EMDropDownListItem> _projectTypeLookup = new List<EMDropDownListItem>();
        /// <summary>
        /// Backs the unbound colGroupAssigned column; a group shows as assigned exactly when its ID
        /// is in this set.
        /// </summary>
        HashSet<int> _assignedGroupIDs = new HashSet<int>();
        List<int> _standardPreReqIDs = new List<int>();
        List<int> _standardCompletionTaskIDs = new List<int>();
        List<int> _surveyIDs = new List<int>();
        /// <summary>
        /// Panel state read right after loading an item; it is the baseline for change detection,
        /// and ReadPanel takes its ID from here.
        /// </summary>
        EMActionItemConfig _snapshot;
        GridSortModeController<EMActionItemConfig> _sorter;
        /// <summary>
        /// Raised while code, not the user, sets editor values, so check handlers don't record
        /// those changes as edits.
        /// </summary>
        bool _fillingPanel;
        bool _suppressFocusChange;
        object _quickEditOldValue;

        Guide[] _guideSteps;
        int _currentGuideStep;
        Dictionary<Guide, (string Param, string Desc)> _guideText;
        PanelControl _guideFlyout;
        LabelControl _lblGuideTitle;
        LabelControl _lblGuideStep;
        LabelControl _lblGuideDescription;
        SimpleButton _btnGuideBack;
        SimpleButton _btnGuideNext;

        LayoutControl layoutControlActionItems;
        GridTemplateControl gridTemplateActionItems;
        GridControl gridActionItemConfig;
        GridView viewActionItems;
        GridColumn colName;
        GridColumn colPriority;
        GridColumn colInUse;
        GridColumn colGroupCount;
        GridColumn colProjectTypeCount;
        GridColumn colCustomTypeCount;
        RepositoryItemSpinEdit repoSpinPriority;
        RepositoryItemCheckEdit repoCheckInUse;
        TextEdit txtName;
        CheckEdit chkAllUsers;
        CheckEdit chkShowVendorPaymentDetails;
        SpinEdit txtPriority;
        CheckEdit chkInUse;
        ComboBoxEdit cboWindow;
        ComboBoxEdit cboCheckOutProjectStatus;
        ComboBoxEdit cboCheckOutOrderStatus;
        CheckEdit chkRequireOrderChoice;
        CheckEdit chkDoNotAllowIfCreditHold;
        ComboBoxEdit cboCompletionProjectStatus;
        ComboBoxEdit cboCompletionOrderStatus;
        CheckEdit chkAlert;
        CheckEdit chkEmailUponCompletion;
        CheckEdit chkCommissionable;
        SpinEdit txtCommissionThreshold;
        GridControl gridAIConfigGroups;
        GridView viewGroups;
        GridColumn colGroupAssigned;
        RepositoryItemCheckEdit repoCheckGroupAssigned;
        GridColumn colGroupName;
        GridView viewGroupMembers;
        GridColumn colMemberName;
        GridControl gridProjectTypes;
        GridView viewProjectTypes;
        GridColumn colTypeName;
        GridColumn colTypeAvailable;
        GridColumn colTypeIsCustom;
        RepositoryItemCheckEdit repoCheckAvailable;
        RepositoryItemCheckEdit repoCheckIsCustom;
        CheckedListBoxControl listStandardPreReqs;
        CheckedListBoxControl listStandardCompletionTasks;
        CheckedListBoxControl listTypePreReqs;
        CheckedListBoxControl listTypeCompletionTasks;
        CheckedListBoxControl listSurveys;
        LayoutControlGroup Root;
        LayoutControlItem layoutItemActionItems;
        SplitterItem splitterItem1;
        TabbedControlGroup tabDetails;
        LayoutControlGroup tabGeneral;
        LayoutControlItem layoutItemName;
        LayoutControlItem layoutItemAllUsers;
        LayoutControlItem layoutItemShowVendorPaymentDetails;
        LayoutControlItem layoutItemPriority;
        LayoutControlItem layoutItemInUse;
        LayoutControlGroup layoutGroupCheckOut;
        LayoutControlItem layoutItemWindow;
        LayoutControlItem layoutItemCheckOutProjectStatus;
        LayoutControlItem layoutItemCheckOutOrderStatus;
        LayoutControlItem layoutItemRequireOrderChoice;
        LayoutControlItem layoutItemDoNotAllowIfCreditHold;
        LayoutControlGroup layoutGroupCompletion;
        LayoutControlItem layoutItemCompletionProjectStatus;
        LayoutControlItem layoutItemCompletionOrderStatus;
        LayoutControlItem layoutItemAlert;
        LayoutControlItem layoutItemEmailUponCompletion;
        LayoutControlItem layoutItemCommissionable;
        LayoutControlItem layoutItemCommissionThreshold;
        EmptySpaceItem emptySpaceItemGeneral;
        LayoutControlGroup tabGroups;
        LayoutControlItem layoutItemGroups;
        LayoutControlGroup tabProjectTypes;
        LayoutControlItem layoutItemProjectTypes;
        LayoutControlItem layoutItemStandardPreReqs;
        LayoutControlItem layoutItemStandardCompletionTasks;
        LayoutControlGroup layoutGroupTypeLists;
        LayoutControlItem layoutItemTypePreReqs;
        LayoutControlItem layoutItemTypeCompletionTasks;
        LayoutControlGroup tabSurveys;
        LayoutControlItem layoutItemSurveys;
        DXValidationProvider dxValidationProvider;
        RibbonControl ribbonActionItems;
        BarButtonItem btnNew;
        BarButtonItem btnSave;
        BarButtonItem btnCancelChanges;
        BarButtonItem btnRename;
        BarButtonItem btnRefresh;
        BarButtonItem btnEditSort;
        BarButtonItem btnSaveSort;
        BarButtonItem btnCancelSort;
        RibbonPage rbnPageMain;
        RibbonPageGroup rbnGroupActions;
        RibbonPageGroup rbnGroupSort;
        PanelControl pnlMain;
        GridView viewActionItemProjectTypes;
        GridColumn colDetailProjectType;
        GridColumn colDetailIsCustom;
        BarButtonItem btnWalkthrough;
        RibbonPageGroup rbnGroupHelp;
        AdornerUIManager adornerUIManagerGuides;
        Guide guideActionItems;
        Guide guideActions;
        Guide guideSort;
        Guide guideGeneral;
        Guide guideGroups;
        Guide guideProjectTypes;
        Guide guideStandardLists;
        Guide guideSurveys;
        LayoutControlGroup layoutGroupAIInfo;
        SearchControl scCustomCompTasks;
        SearchControl scCustomPreReqs;
        SearchControl scStandardCompTasks;
        SearchControl scStandardPreReqs;
        LayoutControlGroup layoutGroupCustomPreReqs;
        LayoutControlItem layoutItemSearchCustomPreReqs;
        LayoutControlGroup layoutGroupCustomCompTasks;
        LayoutControlItem layoutItemSearchCustomCompTasks;
        LayoutControlGroup layoutGroupStandardPreReqs;
        LayoutControlItem layoutItemSearchStandardPreReqs;
        LayoutControlGroup layoutGroupStandardCompTasks;
        LayoutControlItem layoutItemSearchStandardCompTasks;
        SearchControl scSurveys;
        LayoutControlItem layoutItemSearchSurveys;
        BarButtonItem btnHelpGuide;
        IContainer components = null;

        public ActionItemConfiguration()
        {
            InitializeComponent();
        }

        #region Populating the panel
        void ShowActionItem(EMActionItemConfig item)
        {
            _fillingPanel = true;
            try
            {
                txtName.EditValue = item.Name;
                // A saved item (ID above 0) gets a read-only name.
                txtName.Properties.ReadOnly = item.ID > 0;          // can't rename later
                chkAllUsers.Checked = item.AllUsers;
                txtPriority.EditValue = item.Priority;
                // Priority is read-only for a new item, whose ID is 0.
                txtPriority.Properties.ReadOnly = (item.ID == 0);
                chkInUse.Checked = item.InUse;

                // Null strings are shown as "", matching ReadPanel's "" fallback, so an untouched
                // null field doesn't count as a change.
                cboWindow.EditValue = item.Window ?? "";
                cboCheckOutProjectStatus.EditValue = item.ProjectCheckOutStatus ?? "";
                cboCheckOutOrderStatus.EditValue = item.OrderCheckOutStatus ?? "";
                chkRequireOrderChoice.Checked = item.RequireOrderChoice;
                chkDoNotAllowIfCreditHold.Checked = item.DoNotAllowIfCreditHold;
                chkShowVendorPaymentDetails.Checked = item.ShowVendorPaymentDetails;

                cboCompletionProjectStatus.EditValue = item.StatusChange ?? "";
                cboCompletionOrderStatus.EditValue = item.OrderStatus ?? "";
                chkAlert.Checked = item.Alert;
                chkEmailUponCompletion.Checked = item.EmailUponCompletion;
                chkCommissionable.Checked = item.Commissionable;
                // A missing threshold is shown as 0.
                txtCommissionThreshold.EditValue = item.CommissionThreshold ?? 0;
                txtCommissionThreshold.Enabled = item.Commissionable;

                // Copied into a new set so ticking groups doesn't alter item.GroupIDs; duplicate
                // IDs collapse. RefreshData makes the unbound column ask for its values again.
                _assignedGroupIDs = new HashSet<int>(item.GroupIDs);
                viewGroups.RefreshData();

                // ToList copies, so check edits replace these lists without touching the item's
                // own.
                _surveyIDs = item.SurveyIDs.ToList();
                SetCheckedValues(listSurveys, _surveyIDs);
                _standardPreReqIDs = item.StandardPreReqIDs.ToList();
                _standardCompletionTaskIDs = item.StandardCompletionTaskIDs.ToList();
                SetCheckedValues(listStandardPreReqs, _standardPreReqIDs);
                SetCheckedValues(listStandardCompletionTasks, _standardCompletionTaskIDs);

                // One row per lookup entry, with the name trimmed and IsCustom false, rebuilt for
                // each item shown.
                _projectTypes = new BindingList<EMActionItemProjectTypeConfig>(
                    _projectTypeLookup.Select(t => new EMActionItemProjectTypeConfig
                    {
                        ProjectTypeName = t.ItemText.Trim(),
                        IsCustom = false
                    }).ToList());
                gridProjectTypes.DataSource = _projectTypes;

                btnRename.Enabled = item.ID > 0;                  // only saved items can be renamed
                // Clears any validation error left on the name by the previous item.
                dxValidationProvider.RemoveControlError(txtName);
            }
            finally
            {
                // Reset in finally so a failure while filling can't leave the check handlers
                // muted.
                _fillingPanel = false;
            }

            // Runs after filling ends; ShowTypeLists saves and restores the flag itself.
            ShowTypeLists();
            // The snapshot is read back from the panel, not taken from the item, so it goes
            // through the same trimming, "" fallbacks and ApplyStandardSet as every later read.
            _snapshot = ReadPanel();
            // ReadPanel took its ID from the previous snapshot, so the shown item's own ID has to
            // be set afterwards.
            _snapshot.ID = item.ID;
        }

        EMActionItemConfig ReadPanel()
        {
            // Every collection is copied with ToList, so the returned object doesn't change when
            // the panel is edited later. Only Available project type rows are kept, as clones. A
            // null priority or threshold reads as 0.
            EMActionItemConfig item = new EMActionItemConfig
            {
                ID = _snapshot?.ID ?? 0,
                Name = (txtName.Text ?? "").Trim(),
                Priority = Convert.ToDouble(txtPriority.EditValue ?? 0),
                InUse = chkInUse.Checked,
                AllUsers = chkAllUsers.Checked,
                Window = cboWindow.EditValue as string ?? "",
                ProjectCheckOutStatus = cboCheckOutProjectStatus.EditValue as string ?? "",
                OrderCheckOutStatus = cboCheckOutOrderStatus.EditValue as string ?? "",
                RequireOrderChoice = chkRequireOrderChoice.Checked,
                DoNotAllowIfCreditHold = chkDoNotAllowIfCreditHold.Checked,
                ShowVendorPaymentDetails = chkShowVendorPaymentDetails.Checked,
                StatusChange = cboCompletionProjectStatus.EditValue as string ?? "",
                OrderStatus = cboCompletionOrderStatus.EditValue as string ?? "",
                Alert = chkAlert.Checked,
                EmailUponCompletion = chkEmailUponCompletion.Checked,
                Commissionable = chkCommissionable.Checked,
                CommissionThreshold = Convert.ToInt32(txtCommissionThreshold.EditValue ?? 0),
                GroupIDs = _assignedGroupIDs.ToList(),
                SurveyIDs = _surveyIDs.ToList(),
                StandardPreReqIDs = _standardPreReqIDs.ToList(),
                StandardCompletionTaskIDs = _standardCompletionTaskIDs.ToList(),
                ProjectTypes = _projectTypes.Where(p => p.Available)
                                            .Select(p => p.Clone())
                                            .ToList()
            };
            // Applied on every read, the snapshot included, so both sides of a comparison are
            // treated alike.
            item.ApplyStandardSet();
            return item;
        }
        #endregion

        #region Snapshot / navigation guard
        bool HasUnsavedChanges()
        {
            // Returns false when no item has been loaded yet, so there is nothing to compare
            // against.
            if (_snapshot == null)
                return false;
            EMActionItemConfig current = ReadPanel();
            return !current.IsEquivalentTo(_snapshot);
        }

        /// <summary>
        /// Returns true when the caller may go on, either because nothing changed, the save
        /// succeeded, or the changes were thrown away. Returns false when the user cancels or the
        /// save fails.
        /// </summary>
        async Task<bool> ResolvePendingChangesAsync()
        {
            if (!HasUnsavedChanges())
                return true;

            // An item saved without a name, or a new one, is called "the new action item" in the
            // prompt.
            string name = string.IsNullOrEmpty(_snapshot.Name) ? "the new action item" : _snapshot.Name;
            var res = XtraMessageBox.Show($"Save changes to {name}?", "Action Items",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            switch (res)
            {
                case DialogResult.Yes:
                    return await SaveCurrentAsync(false);
                case DialogResult.No:
                    // Discarding reloads the saved version by ID; if no loaded item has that ID, a
                    // blank item is shown instead. Either way ShowActionItem takes a new snapshot.
                    EMActionItemConfig saved = _actionItems.FirstOrDefault(a => a.ID == _snapshot.ID);
                    ShowActionItem(saved ?? new EMActionItemConfig());
                    return true;
                // Cancel, or closing the box, keeps the user on the current item.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Asks before leaving the page when sort or item changes are unsaved.
        /// </summary>
        public bool ConfirmLeave()
        {
            // The sort prompt comes first. Answering No stops here; answering Yes still falls
            // through to the item check, so the user can see two prompts.
            if (_sorter != null && _sorter.IsActive)
            {
                if (XtraMessageBox.Show("You have unsaved sort changes. Leave without saving them?", "Unsaved Changes",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return false;
            }

            // Returns true without a prompt when the item has no changes.
            return !HasUnsavedChanges() ||
                   XtraMessageBox.Show("You have unsaved changes. Leave without saving them?", "Unsaved Changes",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }
        #endregion

        #region Check-list helpers
        /// <summary>
        /// Loads check states from a set of checked IDs. Unlisted IDs are simply not
        /// shown — they stay in the backing list (see the check-changed handlers).
        /// </summary>
        static void SetCheckedValues(CheckedListBoxControl list, IEnumerable<int> ids)
        {
            // Each item's value is cast to int, so every value in the list has to be a boxed int.
            // Duplicate IDs are harmless.
            HashSet<int> checkedIds = ids.ToHashSet();
            for (int i = 0; i < list.ItemCount; i++)
                list.SetItemChecked(i, checkedIds.Contains((int)list.GetItemValue(i)));
        }

        /// <summary>
        /// Reloads the check states of a list from its backing ID list.
        /// </summary>
        void checkedList_ResetItemsCheck(object sender, EventArgs e)
        {
            // The backing list is chosen by reference. Any list other than the first four falls
            // through to the focused type's completion tasks.
            CheckedListBoxControl list = (CheckedListBoxControl)sender;
            EMActionItemProjectTypeConfig typeRow = viewProjectTypes.GetFocusedRow() as EMActionItemProjectTypeConfig;
            // With no focused type row, the type lists get null here and are shown with nothing
            // checked.
            List<int> ids =
                list == listSurveys ? _surveyIDs :
                list == listStandardPreReqs ? _standardPreReqIDs :
                list == listStandardCompletionTasks ? _standardCompletionTaskIDs :
                list == listTypePreReqs ? typeRow?.PreReqIDs :
                typeRow?.CompletionTaskIDs;
            // The previous flag value is restored, not just set to false, so a call made during
            // ShowActionItem leaves the flag raised.
            bool oldFilling = _fillingPanel;
            _fillingPanel = true;           // a display change, not an edit
            try { SetCheckedValues(list, ids ?? new List<int>()); }
            finally { _fillingPanel = oldFilling; }
        }

        /// <summary>
        /// The new check-state list for an item changed with ItemCheck still pending:
        /// the checked ones (the toggled item included), minus that item from the rest.
        /// </summary>
        static List<int> ApplyItemCheck(CheckedListBoxControl list, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e, IEnumerable<int> ids)
        {
            // Example: with ids [3, 5], unchecking the item whose value is 5 gives [3]; checking
            // value 7 gives [3, 5, 7]. Removing the ID first keeps it from appearing twice.
            int id = (int)list.GetItemValue(e.Index);
            List<int> result = ids.Where(i => i != id).ToList();
            if (e.State == CheckState.Checked)
                result.Add(id);
            return result;
        }

        void listSurveys_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // Replaces the list with a new one rather than changing it, so lists already copied by
            // ReadPanel are unaffected.
            if (!_fillingPanel)
                _surveyIDs = ApplyItemCheck(listSurveys, e, _surveyIDs);
        }
        #endregion

        #region Edit / focus-change plumbing
        void chkCommissionable_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the same rule ShowActionItem applies on load. A disabled threshold still keeps
            // its value, and ReadPanel still reads it.
            txtCommissionThreshold.Enabled = chkCommissionable.Checked;
        }

        /// <summary>
        /// Shows (or hides) the per-project-type completion-task / pre-req checklists for the
        /// focused project type row.
        /// </summary>
        void ShowTypeLists()
        {
            // The custom lists are shown only for a focused row that is both Available and
            // IsCustom; otherwise the standard lists are shown. The two sets are never visible
            // together.
            EMActionItemProjectTypeConfig typeRow = viewProjectTypes.GetFocusedRow() as EMActionItemProjectTypeConfig;
            bool showLists = typeRow != null && typeRow.Available && typeRow.IsCustom;
            layoutGroupTypeLists.Visibility = showLists ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutGroupStandardPreReqs.Visibility = layoutGroupStandardCompTasks.Visibility = showLists ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            if (!showLists)
                return;

            // The group titles name the focused project type.
            layoutGroupCustomPreReqs.Text = "Pre-Reqs for " + typeRow.ProjectTypeName;
            layoutGroupCustomCompTasks.Text = "Completion Tasks for " + typeRow.ProjectTypeName;

            bool oldFilling = _fillingPanel;
            _fillingPanel = true;           // a display change, not an edit
            try
            {
                SetCheckedValues(listTypePreReqs, typeRow.PreReqIDs);
                SetCheckedValues(listTypeCompletionTasks, typeRow.CompletionTaskIDs);
            }
            finally
            {
                _fillingPanel = oldFilling;
            }
        }

        void viewProjectTypes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowTypeLists();
        }

        void viewProjectTypes_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The IsCustom cell can be edited only on an Available row; it also stays locked when
            // the focused row isn't a project type config. Unchecking Available leaves IsCustom as
            // it was, which is why ShowTypeLists checks both flags.
            bool cancel = (viewProjectTypes.FocusedColumn == colTypeIsCustom) &&
				(!(viewProjectTypes.GetFocusedRow() is EMActionItemProjectTypeConfig projectTypeRow && projectTypeRow.Available));
            if (cancel)
                e.Cancel = true;
        }

        void repoCheck_EditValueChanged(object sender, EventArgs e)
        {
            // The in-place check editor's parent is the grid. PostEditor commits the value at
            // once, so the row or the unbound handler sees it without the user leaving the cell.
            // FocusedView is cast to GridView, which covers detail views too.
            if (((Control)sender).Parent is GridControl grid)
                ((GridView)grid.FocusedView).PostEditor();
        }

        void viewGroups_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            EMUserGroup group;
            // Only the assigned column on group rows is handled; every other column keeps its
            // bound data.
            if (e.Column != colGroupAssigned || (group = e.Row as EMUserGroup) == null)
                return;
            if (e.IsGetData)
                e.Value = _assignedGroupIDs.Contains(group.ID);
            else
            {
                // Adding and removing are idempotent set operations. A value that isn't a true
                // bool counts as unassigned.
                if (e.Value is bool assigned && assigned)
                    _assignedGroupIDs.Add(group.ID);
                else
                    _assignedGroupIDs.Remove(group.ID);
            }
        }
        #endregion
    }
}
