/*
 * Loads the items of a chosen drop-down list for a corporate division into a grid, shows one item
 * at a time in a detail panel, and builds the copy that gets saved. ShowListAsync asks
 * DropDownListConfigurationService for the items, replaces the bound list, reapplies the inactive
 * filter, rebinds the sort controller, clears the detail panel and then focuses the first row.
 * Unsaved edits are found by comparing a JSON form of the panel (Snapshot) with the stored
 * _snapshot. ResolvePendingChangesAsync and ConfirmLeave use that comparison to ask before the
 * user moves away. ItemToSave merges _item with the panel values through ReadDetailInto, scoped to
 * _division, and version counters drop results from stale async loads.
 */
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using evneNix.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.CorporateDivision.DropDownLists
{
    /// <summary>
    /// Administrator screen for configuring drop-down lists: list/item maintenance and the per-division settings of each item.
    /// </summary>
    public partial class DropDownListConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private List<EMDropDownList> _lists = new List<EMDropDownList>();
        private BindingList<EMDropDownListItem> _items = new BindingList<EMDropDownListItem>();
        private List<EMCorporateDivision> _allDivisions = new List<EMCorporateDivision>();
        private List<EMAccount> _accounts = new List<EMAccount>();
        private List<EMAccountingClasses> _classes = new List<EMAccountingClasses>();
        private EMDropDownList _list;                     // the selected list
        private EMCorporateDivision _division;            // the active corporate division
        private EMDropDownListItem _item;                 // the item shown in the detail panel
        private IDropDownItemSettingsEditor _editor;      // the settings control currently loaded
        private string _snapshot;                         // serialized detail panel as last loaded/saved, for unsaved-change detection
        private bool _filling;                            // set while the panel is being populated, so change events don't re-mark it dirty
        private bool _suppressFocusChange;                // set while an in-place operation moves grid focus, so the nav selects don't treat it as a row change
        private bool _saving;                             // set while Save runs
        private GridSortModeController<EMDropDownListItem> _sorter;    // item reordering mode
        private EMDropDownListItem _renameItem;           // the item the Rename flyout acts on
        private EMDropDownList _renameList;               // the list the Rename flyout acts on
        /// <summary>
        /// Division and item ids for the Set Accounts flyout; nothing shown here reads them.
        /// </summary>
        private int _setAccountsDivisionId;
        private List<int> _setAccountsIds = new List<int>();
        private int _listLoadVersion, _itemLoadVersion;   // ignore stale async list/item loads
        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private Dictionary<Guide, (string, string)> _guideText;
        /// <summary>
        /// Hidden by ShowListAsync when no list is selected, because the walkthrough has no steps
        /// to show then.
        /// </summary>
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        /// <summary>
        /// Designer container and controls. The methods shown here mostly use the two grids, the
        /// detail panel editors and the ribbon buttons they enable or disable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonDropDownLists;
        private DevExpress.XtraBars.BarEditItem cboDivision;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoDivision;
        private DevExpress.XtraBars.BarCheckItem chkGroupByCategory;
        private DevExpress.XtraBars.BarButtonItem btnExpandAll;
        private DevExpress.XtraBars.BarButtonItem btnCollapseAll;
        private DevExpress.XtraBars.BarCheckItem chkShowInactiveItems;
        private DevExpress.XtraBars.BarButtonItem btnNewItem;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnCancelChanges;
        private DevExpress.XtraBars.BarButtonItem btnRename;
        private DevExpress.XtraBars.BarButtonItem btnDeactivate;
        private DevExpress.XtraBars.BarButtonItem btnEditSort;
        private DevExpress.XtraBars.BarButtonItem btnSaveSort;
        private DevExpress.XtraBars.BarButtonItem btnCancelSort;
        private DevExpress.XtraBars.BarButtonItem btnSortAZ;
        private DevExpress.XtraBars.BarButtonItem btnSetAccounts;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupDivision;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupItemOrder;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupAccounts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlDropDownLists;
        private DevExpress.XtraGrid.GridControl gridLists;
        private DevExpress.XtraGrid.Views.Grid.GridView viewLists;
        private DevExpress.XtraGrid.Columns.GridColumn colListName;
        private DevExpress.XtraGrid.Columns.GridColumn colListCategory;
        private DevExpress.XtraGrid.GridControl gridItems;
        private DevExpress.XtraGrid.Views.Grid.GridView viewItems;
        private DevExpress.XtraGrid.Columns.GridColumn colItemName;
        private DevExpress.XtraGrid.Columns.GridColumn colItemActive;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colItemIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTax;
        private DevExpress.XtraGrid.Columns.GridColumn colItemCOGS;
        private DevExpress.XtraGrid.Columns.GridColumn colItemWIP;
        private DevExpress.XtraGrid.Columns.GridColumn colItemInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colItemClass;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckReadOnly;
        private DevExpress.XtraEditors.LabelControl lblItemTitle;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraEditors.CheckEdit chkAllowFreeForm;
        private DevExpress.XtraEditors.CheckEdit chkItemDefault;
        private DevExpress.XtraEditors.CheckEdit chkCustomerViewable;
        private DevExpress.XtraEditors.LabelControl lblRequiredItem;
        /// <summary>
        /// CheckedDivisionIDs maps each checked index straight to _allDivisions[index], so this
        /// list must hold the divisions in the same order as _allDivisions, one entry each.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl listActiveDivisions;
        private DevExpress.XtraEditors.LabelControl lblNoSettings;
        private DevExpress.XtraEditors.PanelControl pnlTypeSettings;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup grpLists;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLists;
        private DevExpress.XtraLayout.LayoutControlGroup grpItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItems;
        private DevExpress.XtraLayout.SplitterItem splitterLists;
        private DevExpress.XtraLayout.SplitterItem splitterItems;
        private DevExpress.XtraLayout.LayoutControlGroup grpDetail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItemTitle;
        private DevExpress.XtraLayout.LayoutControlGroup grpItemInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAllowFreeForm;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemItemDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCustomerViewable;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequiredItem;
        private DevExpress.XtraLayout.LayoutControlGroup grpActiveDivisions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemActiveDivisions;
        private DevExpress.XtraLayout.LayoutControlGroup grpTypeSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNoSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTypeSettings;
        private DevExpress.Utils.FlyoutPanel flyoutRename;
        private DevExpress.Utils.FlyoutPanelControl flyoutRenameControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlRename;
        private DevExpress.XtraEditors.LabelControl lblRenameOld;
        private DevExpress.XtraEditors.TextEdit txtRenameNew;
        private DevExpress.XtraEditors.CheckEdit chkRenameCascade;
        private DevExpress.XtraEditors.LabelControl lblRenameCascadeUnsupported;
        private DevExpress.XtraEditors.SimpleButton btnRenameOK;
        private DevExpress.XtraEditors.SimpleButton btnRenameCancel;
        private DevExpress.XtraLayout.LayoutControlGroup grpRename;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRenameOld;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRenameNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRenameCascade;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRenameCascadeUnsupported;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceRename;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceRenameButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRenameOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRenameCancel;
        private DevExpress.Utils.FlyoutPanel flyoutSetAccounts;
        private DevExpress.Utils.FlyoutPanelControl flyoutSetAccountsControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSetAccounts;
        private DevExpress.XtraEditors.LookUpEdit cboSetIncome;
        private DevExpress.XtraEditors.LookUpEdit cboSetTax;
        private DevExpress.XtraEditors.LookUpEdit cboSetCOGS;
        private DevExpress.XtraEditors.LookUpEdit cboSetWIP;
        private DevExpress.XtraEditors.LookUpEdit cboSetInventory;
        private DevExpress.XtraEditors.LookUpEdit cboSetClass;
        private DevExpress.XtraEditors.LabelControl lblSetAccountsCount;
        private DevExpress.XtraEditors.SimpleButton btnSetAccountsOK;
        private DevExpress.XtraEditors.SimpleButton btnSetAccountsCancel;
        private DevExpress.XtraLayout.LayoutControlGroup grpSetAccounts;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetIncome;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetTax;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetCOGS;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetWIP;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetInventory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetClass;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetAccountsCount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceSetAccounts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceSetAccountsButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetAccountsOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSetAccountsCancel;
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        private DevExpress.Utils.VisualEffects.Guide guideDivision;
        private DevExpress.Utils.VisualEffects.Guide guideLists;
        private DevExpress.Utils.VisualEffects.Guide guideView;
        private DevExpress.Utils.VisualEffects.Guide guideItems;
        private DevExpress.Utils.VisualEffects.Guide guideItemActions;
        private DevExpress.Utils.VisualEffects.Guide guideItemOrder;
        private DevExpress.Utils.VisualEffects.Guide guideItemInfo;
        private DevExpress.Utils.VisualEffects.Guide guideActiveDivisions;
        private DevExpress.Utils.VisualEffects.Guide guideTypeSettings;
        private DevExpress.Utils.VisualEffects.Guide guideAccounts;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupParentLists;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupListItems;

        public DropDownListConfiguration()
        {
            // Must run first, because the SetRequired calls below use controls that it creates.
            InitializeComponent();
            // The item name in the main layout and the new name in the rename flyout are each
            // passed to subs.SetRequired with true, one call per layout control.
            subs.SetRequired(layoutControlDropDownLists, new TextEdit[] { txtItemName }, true);
            subs.SetRequired(layoutControlRename, new TextEdit[] { txtRenameNew }, true);
        }

        private void SetStartingSizes()
        {
            // Batches the size changes into one layout pass. EndUpdate sits in finally so the
            // layout is resumed even if a step throws.
            layoutControlDropDownLists.BeginUpdate();
            try
            {
                // Width and minimum width are given in unscaled units and passed through Scale:
                // the lists column starts at 300 (min 200) and the items column at 420 (min 260).
                foreach (var (item, width, minWidth) in new[] { (layoutItemLists, 300, 200), (layoutItemItems, 420, 260) })
                {
                    item.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                    // An empty MaxSize lifts the width cap, so the splitters can widen these
                    // columns beyond the starting width.
                    item.MaxSize = System.Drawing.Size.Empty;   // clear the fixed MaxSize
                    // Only the minimum width changes; the current minimum height is kept.
                    item.MinSize = new System.Drawing.Size(Scale(minWidth), item.MinSize.Height);
                    item.Width = Scale(width);
                }
                // Min and max heights are both set to the same scaled 270, which fixes the height
                // of the Active Divisions box. A max width of 0 leaves its width unbounded.
                int checkBoxHeight = Scale(270);
                layoutItemActiveDivisions.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                layoutItemActiveDivisions.MinSize = new System.Drawing.Size(Scale(80), checkBoxHeight);
                layoutItemActiveDivisions.MaxSize = new System.Drawing.Size(0, checkBoxHeight);
            }
            finally { layoutControlDropDownLists.EndUpdate(); }
        }

        /// <summary>Groups the lists by category when Group by Category is checked, otherwise sorts them by name only.</summary>
        private void ApplyGrouping()
        {
            // One name sort is built and used in both branches, so lists are ordered by name
            // whether or not they are grouped.
            GridColumnSortInfo nameSort = new GridColumnSortInfo(colListName, DevExpress.Data.ColumnSortOrder.Ascending);
            if (chkGroupByCategory.Checked)
                viewLists.SortInfo.ClearAndAddRange(new[] { new GridColumnSortInfo(colListCategory, DevExpress.Data.ColumnSortOrder.Ascending), nameSort }, 1);
            else
                viewLists.SortInfo.ClearAndAddRange(new[] { nameSort });
            // Expand All and Collapse All do nothing without groups, so they are enabled only
            // while grouping is on.
            btnExpandAll.Enabled = btnCollapseAll.Enabled = chkGroupByCategory.Checked;
            // Groups start expanded so that switching grouping on doesn't hide every list behind
            // collapsed headers.
            if (chkGroupByCategory.Checked) viewLists.ExpandAllGroups();
        }

        /// <summary>
        /// Switches the items grid to a list (or to none when list is null) for a division, then
        /// sets which ribbon actions are available and clears the detail panel.
        /// </summary>
        private async System.Threading.Tasks.Task ShowListAsync(EMDropDownList list, EMCorporateDivision division)
        {
            // Each call takes a new version number. Example: call A gets 1 and call B gets 2 while
            // A is still loading; when A finishes, 1 != 2, so A returns without touching the grid.
            int version = System.Threading.Interlocked.Increment(ref _listLoadVersion);
            List<EMDropDownListItem> loaded = new List<EMDropDownListItem>();
            // With no list the grid is bound to an empty list. A null division is passed to the
            // service as id 0.
            if (list != null) loaded = await new DropDownListConfigurationService().GetListItemsAsync(list.ID, division?.ID ?? 0);
            if (version != _listLoadVersion) return;            // a newer selection came in while this was loading
            _list = list;
            // The items grid, the inactive filter and the sort controller all work on this new
            // BindingList, so the three steps below must follow the swap.
            _items = new BindingList<EMDropDownListItem>(loaded);
            gridItems.DataSource = _items;
            ApplyInactiveItemFilter();
            // Rebinding comes before CancelSort so that sort mode is ended on the new list, not on
            // the one just replaced.
            _sorter.Rebind(_items, viewItems);
            _sorter.CancelSort();

            // Rename, Deactivate and Save all need an active division. With no division they stay
            // disabled even when a list is selected.
            bool inDivision = division != null;
            _list?.SetReadOnly(false);
            ((DevExpress.XtraBars.BarItem)btnRename).Enabled = ((DevExpress.XtraBars.BarItem)btnDeactivate).Enabled = inDivision;
            // A corporate division skips the second service call. Any other division enables item
            // creation, Set Accounts and both sort actions only when the user is an administrator
            // of it.
            bool managesItemCatalog = division?.IsCorporate == true || (division != null && await new DropDownListConfigurationService().UserIsAdministratorOf(division));
            ((DevExpress.XtraBars.BarItem)btnNewItem).Enabled = ((DevExpress.XtraBars.BarItem)btnSetAccounts).Enabled =
                ((DevExpress.XtraBars.BarItem)btnEditSort).Enabled = ((DevExpress.XtraBars.BarItem)btnSortAZ).Enabled = managesItemCatalog;
            ((DevExpress.XtraBars.BarItem)btnSave).Enabled = inDivision;

            // Clearing the panel and focusing row 0 both move grid focus. The flag tells the focus
            // handlers to ignore these moves, and finally clears it even if ShowItemAsync throws.
            _suppressFocusChange = true;
            try
            {
                layoutControlDropDownLists.BeginUpdate();  // pause the detail layout so clearing/refilling its optional controls doesn't paint over the grid
                // Passing null empties the detail panel before a row is focused, so no item from
                // the previous list stays on screen.
                try { await ShowItemAsync(null); } finally { layoutControlDropDownLists.EndUpdate(); }
                // Focus goes to the first row only when the filtered grid has rows; an empty list
                // leaves the panel blank.
                if (viewItems.RowCount > 0) viewItems.FocusedRowHandle = 0;
            }
            finally { _suppressFocusChange = false; }
            ((DevExpress.XtraBars.BarItem)btnWalkthrough).Visibility = _list == null ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            if (_list == null && _guideFlyout != null) _guideFlyout.Visible = false;   // no list means no walkthrough stops; don't strand an open flyout
        }

        /// <summary>Shows only the items active in the division unless Show Inactive Items is checked.</summary>
        private void ApplyInactiveItemFilter() => viewItems.ActiveFilterString = chkShowInactiveItems.Checked ? "" : "[ActiveInDivision] = True";

        /// <summary>A new item at the end of the selected list, active in the current division.</summary>
        private EMDropDownListItem NewItem() => new EMDropDownListItem
        {
            ParentListID = _list?.ID ?? 0,
            DropDownListItemText = "",
            Priority = _items.Count == 0 ? 0 : _items.Max(i => i.Priority) + 1,
            ActiveDivisionIDs = _division == null ? new List<int>() : new List<int> { _division.ID },
        };

        /// <summary>Ids of the divisions checked in the Active Divisions list, in the list's own order.</summary>
        private List<int> CheckedDivisionIDs() => listActiveDivisions.CheckedIndices.Cast<int>().Select(i => _allDivisions[i].ID).ToList();

        /// <summary>The detail panel's current state, serialized, for comparing against <see cref="_snapshot"/>.</summary>
        private string Snapshot()
        {
            // ReadDetailInto writes the check boxes into DivisionSettings, so the probe needs that
            // object set or the write would fail on null.
            EMDropDownListItem probe = new EMDropDownListItem { DivisionSettings = new EMCorporateDivisionDropDown() };
            ReadDetailInto(probe);
            // Allow Free Form is added on its own because ReadDetailInto doesn't put it on the
            // item. Division ids come in list order, so the same checks always give the same
            // string.
            return JsonConvert.SerializeObject(new { probe.DropDownListItemText, probe.ActiveDivisionIDs, probe.DivisionSettings, probe.StateTaxes, probe.PaymentSchedule, probe.ManagerUserIDs, probe.ActionItemUserIDs, chkAllowFreeForm.Checked });
        }

        /// <summary>Copies the detail panel's per-division settings into the given item.</summary>
        private void ReadDetailInto(EMDropDownListItem target)
        {
            // Trimming means that typing only leading or trailing spaces doesn't count as a change
            // and isn't saved.
            target.DropDownListItemText = txtItemName.Text.Trim();
            // Example: checked divisions 2 and 5, and _item lists 2 and 9, where 9 is not in
            // _allDivisions; the result is 2, 5, 9. Union also drops duplicate ids.
            target.ActiveDivisionIDs = CheckedDivisionIDs().Union(_item?.ActiveDivisionIDs?.Where(id => !_allDivisions.Any(d => d.ID == id)) ?? Enumerable.Empty<int>()).ToList();   // other divisions' memberships aren't on the panel; carry them over so a save doesn't drop them
            // State taxes and payment terms are rebuilt as new objects from _item's entries, so
            // the target never shares these lists or entries with _item. A null _item gives empty
            // lists.
            target.StateTaxes = _item?.StateTaxes?.Select(s => new EMTaxableByCategoryAndState { ID = s.ID, State = s.State, Taxable = s.Taxable }).ToList() ?? new List<EMTaxableByCategoryAndState>();
            target.PaymentSchedule = _item?.PaymentSchedule?.Select(p => new EMPaymentTerms { ID = p.ID, Description = p.Description, PaymentPercent = p.PaymentPercent, SortOrder = p.SortOrder, IsDeposit = p.IsDeposit, Taxable = p.Taxable }).ToList() ?? new List<EMPaymentTerms>();
            // ToList gives the target its own copies of the user id lists, so changes to the
            // target don't reach _item.
            target.ManagerUserIDs = _item?.ManagerUserIDs?.ToList() ?? new List<int>();
            target.ActionItemUserIDs = _item?.ActionItemUserIDs?.ToList() ?? new List<int>();
            // With no settings editor loaded, DivisionSettings keeps whatever the caller put in,
            // apart from the two check boxes below.
            _editor?.ReadSettings(target);
            target.DivisionSettings.UseAsDefCustomerOrder = chkItemDefault.Checked;   // after the editor, which doesn't own these booleans
            target.DivisionSettings.CustomerViewable = chkCustomerViewable.Checked;
        }

        /// <summary>
        /// With no stored snapshot there is no baseline, so nothing counts as unsaved.
        /// </summary>
        private bool HasUnsavedChanges() => _snapshot != null && Snapshot() != _snapshot;

        /// <summary>Asks what to do about unsaved edits before leaving the current item: true to proceed, false to stay. Saves on yes; a failed save keeps
        /// you here. A pending sort is ended too.</summary>
        private async Task<bool> ResolvePendingChangesAsync()
        {
            // An active sort is dealt with first. Yes or No both cancel the sort and go on to the
            // edit check; only Cancel keeps the user here.
            if (_sorter?.IsActive == true)
            {
                DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("End sort mode? Your list order will revert to what it was before sorting.", "Sort Mode",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (r == DialogResult.Cancel) return false;
                _sorter.CancelSort();
            }
            // Clean panel: leave without asking.
            if (!HasUnsavedChanges()) return true;
            DialogResult answer = DevExpress.XtraEditors.XtraMessageBox.Show("Save changes before leaving this item?", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (answer == DialogResult.Cancel) return false;
            if (answer == DialogResult.No) return true;
            // Whether the user may leave depends on the save result, so a failed save keeps them
            // on the item.
            return await SaveAsync();
        }

        /// <summary>
        /// A synchronous check for leaving the whole screen. Unlike ResolvePendingChangesAsync it
        /// never offers to save; it only asks whether to drop sort changes and then edit changes,
        /// which can mean two prompts.
        /// </summary>
        public bool ConfirmLeave()
        {
            // Answering No to leaving with an active sort stops here, before unsaved edits are
            // checked.
            if (_sorter?.IsActive == true && DevExpress.XtraEditors.XtraMessageBox.Show("You have unsaved sort changes. Leave without saving them?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return false;
            // Returns true without a prompt when nothing changed; otherwise returns true only if
            // the user chooses Yes.
            return !HasUnsavedChanges() || DevExpress.XtraEditors.XtraMessageBox.Show("You have unsaved changes. Leave without saving them?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes;
        }

        /// <summary>A copy of the current item carrying the detail panel's values and its settings for the active division.</summary>
        private EMDropDownListItem ItemToSave()
        {
            // _item's settings are copied into a jalvoTec.CorporateDivisionDropDown and converted
            // back, so the saved item gets its DivisionSettings from ConvertBaseProperties and not
            // by assigning _item.DivisionSettings. Both _item and _division must be set, since
            // both are dereferenced.
            jalvoTec.CorporateDivisionDropDown dropDownFormat = new jalvoTec.CorporateDivisionDropDown();
            _item.DivisionSettings.CopySettingsTo(dropDownFormat, true);
            EMDropDownListItem preparedItem = new EMDropDownListItem
            {
                ID = _item.ID,
                ParentListID = _item.ParentListID,
                Required = _item.Required,
                Priority = _item.Priority,
                ActiveInDivision = _item.ActiveInDivision,
                CorporateDivisionDropDownID = _item.CorporateDivisionDropDownID,
                DivisionSettings = EMCorporateDivisionDropDown.ConvertBaseProperties(dropDownFormat),
            };
            // Panel values are applied after the identity fields, so they override whatever
            // ConvertBaseProperties carried for text, divisions and the two check boxes.
            ReadDetailInto(preparedItem);
            // The division's Active flag is not read from a separate control. It follows from
            // whether the current division is checked in Active Divisions.
            preparedItem.DivisionSettings.Active = preparedItem.ActiveDivisionIDs.Contains(_division.ID);
            // An item can be the default only where it is active. Example: Active false and Use As
            // Default checked gives false & true = false.
            preparedItem.DivisionSettings.UseAsDefCustomerOrder &= preparedItem.DivisionSettings.Active;
            return preparedItem;
        }

        /// <summary>Restores the saved item to view, expands any groups it now sorts under, and shows it with fresh settings.</summary>
        private async System.Threading.Tasks.Task ShowSavedItemAsync(EMDropDownListItem saved)
        {
            // Scans the grid rows for the saved ID. The type pattern skips any row that isn't an
            // item, and if no match is found the focus stays where it was.
            for (int h = 0; h < viewItems.RowCount; h++)
                if (viewItems.GetRow(h) is EMDropDownListItem row && row.ID == saved.ID) { viewItems.FocusedRowHandle = h; break; }
            if (viewItems.GroupCount > 0) viewItems.ExpandAllGroups();   // a new or renamed item may sort under a collapsed group
            // Shows the saved object returned by the save, so the panel reflects what was stored
            // and not the values read before saving.
            await ShowItemAsync(saved);
        }
    }
}
