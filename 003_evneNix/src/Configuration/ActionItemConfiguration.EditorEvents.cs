/*
 * Runs the action item configuration editor's event handling, which covers five areas. A grid find
 * filter also matches user groups by their members' names. Project type rules keep the standard
 * and custom pre-req and completion lists in step. Focus changes and New wait on pending edits,
 * and saving goes through the repository and then reloads the item. There is a drag-and-drop sort
 * mode and a step-by-step guide drawn over the live window. The handlers share a few fields:
 * _suppressFocusChange stops focus moves made by code from starting the pending-change check,
 * _snapshot holds the item being edited, and _fillingPanel makes list checks set by code leave the
 * ID lists alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using evneNix.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace evneNix.Configuration {
    /// <summary>
    /// Action items: sorting, the tabbed editor and per-project-type pre-requisites and completion tasks.</summary>
    public partial class ActionItemConfiguration : XtraUserControl, IConfirmLeave {

        /// <summary>
        /// Only rows the grid would hide are checked again, so matching groups are not touched.
        /// Setting Handled keeps the forced visibility. ListSourceRow indexes the bound list
        /// directly, not the view's sorted order.
        /// </summary>
        void viewGroups_CustomRowFilter(object sender, RowFilterEventArgs e) {
            if(!e.Visible) {
                List<EMUserGroup> groups = gridAIConfigGroups.DataSource as List<EMUserGroup>;
                // A data source that is not a List<EMUserGroup>, such as before binding, leaves
                // the grid's decision in place.
                if(groups == null) return;
                if(HasMemberMatchingFind(groups[e.ListSourceRow])) {
                    e.Visible = true;
                    e.Handled = true;
			    }
			}
		}

        //a group also passes the find filter when one of its members matches it
        bool HasMemberMatchingFind(EMUserGroup group) {
            // Find text that is empty or all spaces gives false, so clearing the find box shows no
            // extra groups. Example: "  ann " trims to "ann" and matches a member named "Joanne
            // Smith", ignoring case. A member with a null FullName gives null, and null >= 0 is
            // false.
            string find = viewGroups.FindFilterText?.Trim();
            return !String.IsNullOrEmpty(find) && group.Members.Any(member => member.FullName?.IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0);
		}

        #region Project type availability rules

        //unticking a custom project type discards its own lists, so that is confirmed first
        void repoCheckAvailable_EditValueChanging(object sender, ChangingEventArgs e) {
            // Only unticking prompts. Ticking passes through, and so does a non-bool value such as
            // null.
            object newValue = e.NewValue;
            if(newValue is bool && !(bool)newValue) {
                EMActionItemProjectTypeConfig projectType = viewProjectTypes.GetFocusedRow() as EMActionItemProjectTypeConfig;
                // Answering No cancels the edit, so the box stays ticked and the custom lists are
                // kept. Project types that are not custom are unticked without asking.
                if(projectType != null && projectType.IsCustom && XtraMessageBox.Show(projectType.ProjectTypeName + " has its own pre-reqs and completion tasks. Removing it will discard them.\n\nContinue?", "Action Items", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No) e.Cancel = true;
			}
		}

        //custom starts from copies of the standard lists; not available clears custom and its lists
        void viewProjectTypes_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            EMActionItemProjectTypeConfig projectType = viewProjectTypes.GetRow(e.RowHandle) as EMActionItemProjectTypeConfig;
            if(projectType == null) return;
            // ToList makes new lists, so later ticks on the type's own lists never change the
            // standard lists they were copied from.
            if(e.Column == colTypeIsCustom && projectType.IsCustom) {
                projectType.PreReqIDs = _standardPreReqIDs.ToList();
                projectType.CompletionTaskIDs = _standardCompletionTaskIDs.ToList();
            }
            // IsCustom and both lists are reset on the row object itself, so the row is refreshed
            // explicitly below.
            if(e.Column == colTypeAvailable && !projectType.Available) {
                projectType.IsCustom = false;
                projectType.PreReqIDs = new List<int>();
                projectType.CompletionTaskIDs = new List<int>();
            }
            // Runs after either change above, so the checkboxes and the lists shown follow the new
            // state.
            viewProjectTypes.RefreshRow(e.RowHandle);
            ShowTypeLists();
        }

        //list box items carry the check; the selected one writes back to whichever lists are showing
        void listStandardPreReqs_ItemCheck(object sender, ItemCheckEventArgs e) {
            // Checks made while _fillingPanel is set are ignored, so only user clicks change the
            // ID lists. ApplyItemCheck returns the list that replaces the field.
            if(!_fillingPanel) _standardPreReqIDs = ApplyItemCheck(listStandardPreReqs, e, _standardPreReqIDs);
        }
        void listStandardCompletionTasks_ItemCheck(object sender, ItemCheckEventArgs e) {
            if(!_fillingPanel) _standardCompletionTaskIDs = ApplyItemCheck(listStandardCompletionTasks, e, _standardCompletionTaskIDs);
        }
        void listTypePreReqs_ItemCheck(object sender, ItemCheckEventArgs e) {
            if(!_fillingPanel) {
                // The type lists belong to the focused project type. With no focused row, a check
                // changes no data.
                EMActionItemProjectTypeConfig projectType = viewProjectTypes.GetFocusedRow() as EMActionItemProjectTypeConfig;
                if(projectType != null) projectType.PreReqIDs = ApplyItemCheck(listTypePreReqs, e, projectType.PreReqIDs);
			}
		}
        void listTypeCompletionTasks_ItemCheck(object sender, ItemCheckEventArgs e) {
            if(!_fillingPanel) {
                EMActionItemProjectTypeConfig projectType = viewProjectTypes.GetFocusedRow() as EMActionItemProjectTypeConfig;
                if(projectType != null) projectType.CompletionTaskIDs = ApplyItemCheck(listTypeCompletionTasks, e, projectType.CompletionTaskIDs);
			}
		}
        #endregion

        #region Selection, saving and sorting

        async void viewActionItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) {
            // Returns early in three cases: a focus move made by code, an active sorter (whose
            // dragging moves rows), and negative handles such as the invalid handle btnNew sets.
            if(_suppressFocusChange || (_sorter?.IsActive ?? false) || e.FocusedRowHandle < 0) return;
            // When pending changes are cancelled, focus goes back to the snapshot's row by ID,
            // with suppression on so this handler does not run again.
            if(!await ResolvePendingChangesAsync()) {  //cancelled, so put the grid back on the item being edited
                _suppressFocusChange = true;
                viewActionItems.FocusedRowHandle = viewActionItems.LocateByValue("ID", _snapshot.ID);
                _suppressFocusChange = false;
                return;
			}
            // Reads the row at the current focus rather than e.FocusedRowHandle, because focus can
            // move while the await is pending.
            EMActionItemConfig item = viewActionItems.GetRow(viewActionItems.FocusedRowHandle) as EMActionItemConfig;
            if(item != null) ShowActionItem(item);
		}

        //ValidatingEditor fires before the in-place editor writes its value back, so the old one is kept here for revert-on-cancel
        void viewActionItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) {
            // Stores null when no in-place editor is active.
            _quickEditOldValue = viewActionItems.ActiveEditor?.OldEditValue;
        }

        //puts the saved item in place of the listed one, or adds it when it is new
        void ReplaceListItem(EMActionItemConfig saved, bool focus) {
            // Suppression keeps the refocus below from starting FocusedRowChanged's pending-change
            // check. The finally block clears it even when an exception is thrown.
            _suppressFocusChange = true;
            try {
                // IndexOf uses the type's equality. The fresh object from the repository replaces
                // a listed one only when it compares equal to it; otherwise it is appended.
                int index = _actionItems.IndexOf(saved);
                if(index >= 0) _actionItems[index] = saved; else _actionItems.Add(saved);
                if(focus) viewActionItems.FocusedRowHandle = viewActionItems.LocateByValue("ID", saved.ID);
            } finally {
                _suppressFocusChange = false;
            }
        }

        async void btnNew_ItemClick(object sender, ItemClickEventArgs e) {
            if(!await ResolvePendingChangesAsync()) return;
            _suppressFocusChange = true;
            try {
                viewActionItems.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;  //a new item stays out of the list until it is saved
            } finally {
                _suppressFocusChange = false;
            }
            // A null snapshot marks an unsaved item. Cancel Changes then falls back to a blank
            // item, and SetSortMode keeps Rename disabled.
            _snapshot = null;
            ShowActionItem(new EMActionItemConfig());
            txtName.Focus();
        }

        async void btnSave_ItemClick(object sender, ItemClickEventArgs e) {
            await SaveCurrentAsync(true);
        }

        async System.Threading.Tasks.Task<bool> SaveCurrentAsync(bool focusSaved) {
            // When validation fails, nothing is saved and the result is false.
            if(!dxValidationProvider.Validate()) return false;
            EMActionItemConfig config = ReadPanel();
            btnSave.Enabled = false;
            viewActionItems.LoadingPanelVisible = true;
            try {
                EMActionItemConfig saved;
                using(EMDataContext context = new EMDataContext()) {
                    EMActionItemRepository repo = new EMActionItemRepository(context);
                    // An ID of 0 means the item is new. Add returns the stored config, which
                    // carries the new ID used for the reload.
                    if(config.ID == 0) config = await repo.AddActionItemConfigAsync(config);
                    else await repo.UpdateActionItemConfigAsync(config);
                    // Reads the item back, so the list and the panel both hold the stored version
                    // rather than what was typed.
                    saved = await repo.GetActionItemConfigAsync(config.ID);
				}
                ReplaceListItem(saved, focusSaved);
                ShowActionItem(saved);
                return true;
			} catch(Exception ex) {
                XtraMessageBox.Show(ex.Message, "Action Items", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
			} finally {
                btnSave.Enabled = true;
                viewActionItems.LoadingPanelVisible = false;
			}
		}

        /// <summary>
        /// Reloads the listed item whose ID matches the snapshot. A missing snapshot gives ID 0,
        /// which usually matches nothing, so a blank item is shown.
        /// </summary>
        void btnCancelChanges_ItemClick(object sender, ItemClickEventArgs e) { ShowActionItem(_actionItems.FirstOrDefault(item => item.ID == (_snapshot?.ID ?? 0)) ?? new EMActionItemConfig()); }

        async void btnEditSort_ItemClick(object sender, ItemClickEventArgs e) {
            // Does nothing without a sorter, or when pending changes are cancelled.
            if(_sorter == null || !await ResolvePendingChangesAsync()) return;
            _suppressFocusChange = true;  //clearing the filters moves the focused row
            try {
                // All three filters are cleared so every action item is in the grid while it is
                // reordered.
                viewActionItems.ActiveFilter.Clear();
                viewActionItems.ClearColumnsFilter();
                viewActionItems.ApplyFindFilter("");
			} finally {
                _suppressFocusChange = false;
			}
            // Clearing the filters can move focus, so the panel is refreshed from whatever row is
            // now focused.
            ShowActionItem(viewActionItems.GetFocusedRow() as EMActionItemConfig ?? new EMActionItemConfig());
            _sorter.Enter();
            SetSortMode(true);
		}

        /// <summary>
        /// The sorter's exit step is passed in, so LeaveSortMode can do the refocus and button
        /// reset for it.
        /// </summary>
        void btnCancelSort_ItemClick(object sender, ItemClickEventArgs e) { LeaveSortMode(_sorter.Cancel); }
        #endregion

        void LeaveSortMode(Action exitSorter) {
            _suppressFocusChange = true;
            try {
                exitSorter();
                viewActionItems.OptionsSelection.MultiSelect = false;
                // A missing snapshot looks up ID 0. When no row is found, the handle is negative
                // and focus stays where the sorter left it.
                int handle = viewActionItems.LocateByValue("ID", _snapshot?.ID ?? 0);
                if(handle >= 0) viewActionItems.FocusedRowHandle = handle;
			} finally {
                _suppressFocusChange = false;
			}
            SetSortMode(false);
        }

        void SetSortMode(bool sorting) {
            btnEditSort.Visibility = sorting ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnSaveSort.Visibility = btnCancelSort.Visibility = sorting ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnNew.Enabled = btnSave.Enabled = btnCancelChanges.Enabled = btnRefresh.Enabled = !sorting;
            // _snapshot?.ID > 0 is false when _snapshot is null, so Rename is offered only for a
            // saved item.
            btnRename.Enabled = !sorting && _snapshot?.ID > 0;
            tabGeneral.Enabled = tabGroups.Enabled = tabProjectTypes.Enabled = tabSurveys.Enabled = !sorting;
        }

        #region In-product guide over the real window

        void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e) {
            System.Diagnostics.Process.Start("https://docs.example/wiki/x/BQDdaQ");
        }

        void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e) {
            // The guides are built on first use, then shown from the first step.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        //one flyout for the whole window, one per tab and the two grids; the text is parallel to _guideSteps
        void EnsureGuidesInitialized() {
            // Later calls return here, so the arrays are built and the handler is subscribed only
            // once.
            if(_guideSteps != null) return;
            // The array order is the walkthrough order; its eight entries give the "of 8" in the
            // step label.
            _guideSteps = new[] { guideActionItems, guideActions, guideSort, guideGeneral, guideGroups, guideProjectTypes, guideStandardLists, guideSurveys };
            // QueryGuideFlyoutControl looks up text by _guideSteps[step], so every step needs an
            // entry here.
            _guideText = new Dictionary<Guide, (string, string)> {
                [guideActionItems] = ("Action Items", "Every action item in priority order. Select a row to edit it on the right. Priority and In Use can be changed right in the grid and save immediately. Expand a row to see the project types it is available for."),
                [guideActions] = ("Actions", "New starts a blank action item, Save writes your changes and Cancel Changes discards them. Rename changes the name of an existing action item and updates open action items that use it; completed ones keep the old name. Refresh reloads everything."),
                [guideSort] = ("Sort Order", "Edit Sort lets you drag and drop action items into a new order. Save Sort keeps the new order and Cancel Sort puts it back."),
                [guideGeneral] = ("General Settings", "The name, who can submit it, and what happens on check-out and on completion: the window that opens, status changes, alerts, emails and commission settings. Names can only be typed for new action items; use Rename for existing ones."),
                [guideGroups] = ("Responsible Groups", "Tick the user groups responsible for this action item. Expand a group to see who is in it."),
                [guideProjectTypes] = ("Project Types", "Tick Available for each project type that can use this action item. Tick Custom only when a project type needs different pre-requisites or completion tasks from the standard set."),
                [guideStandardLists] = ("Standard Pre-Reqs and Completion Tasks", "These apply to every available project type that is not marked Custom, so they only need to be set up once. Selecting a Custom project type shows its own lists in their place."),
                [guideSurveys] = ("Surveys", "Tick the surveys tied to this action item."),
			};
            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
		}

        void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e) {
            // Keeps _currentGuideStep in line with an element the user picks directly, so Back and
            // Next carry on from there. Elements outside the array give -1 and are ignored.
            int index = Array.FindIndex(_guideSteps, step => step == e.Element);
            if(index >= 0) _currentGuideStep = index;
        }

        //hand built content, so the flyout can offer Back, Next and Skip beside the real window
        void BuildGuideFlyout() {
            // LogicalToDeviceUnits scales each size for the current DPI.
            int pad = LogicalToDeviceUnits(12);
            _guideFlyout = new PanelControl {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new System.Windows.Forms.Padding(pad),
			};
            _lblGuideTitle = new LabelControl { Dock = System.Windows.Forms.DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new LabelControl { Dock = System.Windows.Forms.DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new System.Windows.Forms.Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new LabelControl { Dock = System.Windows.Forms.DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new System.Windows.Forms.Padding(0, 0, 0, pad) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            PanelControl buttons = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = System.Windows.Forms.DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);
            // Right-docked controls added later dock first, so Next ends up at the far right, then
            // the 6-unit gap, then Back. Skip is docked left.
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = System.Windows.Forms.DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = System.Windows.Forms.DockStyle.Right, Width = buttonWidth };
            SimpleButton btnClose = new SimpleButton { Text = "Skip", Dock = System.Windows.Forms.DockStyle.Left, Width = buttonWidth };
            // On the last step this passes _guideSteps.Length, which SelectGuideStep treats as
            // finishing the guide.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnClose.Click += (_, __) => CloseGuides();
            buttons.Controls.Add(_btnGuideBack);
            buttons.Controls.Add(new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = System.Windows.Forms.DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttons.Controls.Add(_btnGuideNext);
            buttons.Controls.Add(btnClose);
            // Top-docked controls added later dock first, so the title ends up at the top, then
            // the step label and the description, with the buttons at the bottom.
            _guideFlyout.Controls.Add(buttons);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        void SelectGuideStep(int index) {
            // A negative index, from Back on the first step, is ignored.
            if(index < 0) return;
            if(index >= _guideSteps.Length) { CloseGuides(); return; }
            Guide step = _guideSteps[index];
            // Steps that belong to no tab, namely the grid, the actions and the sort, leave the
            // selected tab as it is.
            if(step == guideGeneral) tabDetails.SelectedTabPage = tabGeneral;
            else if(step == guideGroups) tabDetails.SelectedTabPage = tabGroups;
            else if(step == guideProjectTypes || step == guideStandardLists) tabDetails.SelectedTabPage = tabProjectTypes;
            else if(step == guideSurveys) tabDetails.SelectedTabPage = tabSurveys;
            if(step == guideStandardLists && viewProjectTypes.GetFocusedRow() is EMActionItemProjectTypeConfig current && current.Available && current.IsCustom) {
                //non custom project types share the standard lists, so show the panel they actually use
                EMActionItemProjectTypeConfig standard = _projectTypes.FirstOrDefault(projectType => !projectType.Available || !projectType.IsCustom);
                if(standard != null) viewProjectTypes.FocusedRowHandle = viewProjectTypes.GetRowHandle(_projectTypes.IndexOf(standard));
			}
            // Set before SelectElement. The SelectedElementChanged handler then sets the same
            // value again.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(step);
        }

        void CloseGuides() {
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e) {
            // Until the first walkthrough builds the guides, no flyout control is supplied.
            if(_guideSteps == null) return;
            int step = _currentGuideStep;
            // Example: at index 7 of the 8 steps the label reads "Step 8 of 8", Back is enabled
            // and Next reads "Finish".
            var (title, description) = _guideText[_guideSteps[step]];
            _lblGuideTitle.Text = title;
            _lblGuideStep.Text = $"Step {step + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = description;
            _btnGuideBack.Enabled = step > 0;
            _btnGuideNext.Text = step == _guideSteps.Length - 1 ? "Finish" : "Next";
            // Layout runs first so the docked labels have their wrapped heights. The flyout is
            // then cut to the bottom of the button panel plus the bottom padding.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is disposed only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
