using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraBars;
using jalvoTec.BusinessObjects;
using mirevikSecurity;
using evneNix.Users;
using System.Security.Policy;

namespace evneNix.HelpDesk
{
    public partial class HelpDeskConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {

        #region Pending changes

        /// <summary>
        /// Only the row of the group that is loaded can be edited in place.
        /// </summary>
        private void viewGroups_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The IsDataRow check leaves group rows and the new-item row editable. With no group
            // loaded, every data row is blocked.
            bool otherRow = viewGroups.IsDataRow(viewGroups.FocusedRowHandle)
                            && viewGroups.GetFocusedRow() != _group;

            // Cancelling here keeps the editor from opening, so only the loaded group's name and
            // level can be changed in place.
            e.Cancel = otherRow;
        }

        private void repositoryItemTextEditGroupName_EditValueChanged(object sender, EventArgs e)
        {
            SetEnabledState();
        }

        /// <summary>
        /// Commit a level change immediately.
        /// </summary>
        private void repositoryItemComboBoxLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Posting the editor writes the picked level into the row straight away. That raises
            // CellValueChanged, so pending state and bolding update without the user leaving the
            // cell.
            viewGroups.PostEditor();
        }

        /// <summary>
        /// Any change to a group's own details (its name or its incident
        /// level) can change whether there are pending changes.
        /// </summary>
        private void viewGroups_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RefreshPendingState();
        }

        /// <summary>
        /// Bold the selected group's row while its details differ from what
        /// is saved.
        /// </summary>
        private void viewGroups_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (viewGroups.GetRow(e.RowHandle) == _group && GroupHasPendingChanges)
                e.Appearance.FontStyleDelta = FontStyle.Bold;
        }

        #endregion Pending changes


        #region Users

        /// <summary>
        /// A user is a member when its id is in the loaded group's
        /// membership set.
        /// </summary>
        private void viewUsers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the Member column is served here. Rows that are not EMUser are ignored.
            if (e.Column != colMember || !(e.Row is EMUser user))
                return;

            // Membership lives in _memberIds, not on the user object. The grid reads and writes it
            // through this handler, so that set is the only record of what is ticked.
            if (e.IsGetData)
                e.Value = _memberIds.Contains(user.ID);

            else if (e.IsSetData && e.Value is bool member)
            {
                if (member)
                    _memberIds.Add(user.ID);
                else
                    _memberIds.Remove(user.ID);
            }
        }

        private void viewUsers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetEnabledState();
        }

        /// <summary>
        /// Commit a membership toggle immediately.
        /// </summary>
        private void repositoryItemCheckEditMember_EditValueChanged(object sender, EventArgs e)
        {
            viewUsers.PostEditor();
        }

        /// <summary>
        /// Keep the member count on the selected group's row in step with
        /// toggles, counted from the loaded user list.
        /// </summary>
        private void viewUsers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_group != null)
            {
                // Only users in the loaded list are counted, so an id in _memberIds with no
                // matching user adds nothing. For example, three loaded users ticked gives a count
                // of 3.
                _group.MemberCount = _users.Count(u => _memberIds.Contains(u.ID));
                // Redraws the group row so the new count and the bold state show at once.
                viewGroups.RefreshRow(viewGroups.FocusedRowHandle);
            }

            RefreshPendingState();
        }

        /// <summary>
        /// Bold the row while its membership differs from what is saved.
        /// </summary>
        private void viewUsers_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // A user is bold only while the current and saved sets disagree about them. Ticking
            // and unticking again clears the bold.
            if (viewUsers.GetRow(e.RowHandle) is EMUser user
                && _memberIds.Contains(user.ID) != _savedMemberIds.Contains(user.ID))
                e.Appearance.FontStyleDelta = FontStyle.Bold;
        }

        /// <summary>
        /// Restrict the grid to members on or off — a plain filter.
        /// </summary>
        private void chkShowMembersOnly_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The filter names the unbound Member column, so its values come from _memberIds
            // through CustomUnboundColumnData.
            viewUsers.ActiveFilterString = chkShowMembersOnly.Checked
                                               ? "[Member] = True"
                                               : string.Empty;
        }

        /// <summary>
        /// Double-click a user outside the member column to open that
        /// user's settings in a tool window.
        /// </summary>
        private void viewUsers_DoubleClick(object sender, EventArgs e)
        {
            // MousePosition is in screen coordinates. It is converted to the grid control's client
            // area before the hit test.
            GridHitInfo hitInfo = viewUsers.CalcHitInfo(gridGroupMembers.PointToClient(MousePosition));

            // Double-clicks on the Member column are left to toggle the checkbox instead of
            // opening the user.
            if (hitInfo.InRow && hitInfo.Column != colMember
                && viewUsers.GetRow(hitInfo.RowHandle) is EMUser user)
                OpenUserRecord(user);
        }

        private void btnOpenUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewUsers.GetFocusedRow() is EMUser user)
                OpenUserRecord(user);
        }

        private void OpenUserRecord(EMUser user)
        {
            // The callback given to the tool window runs ResolvePendingChangesAsync, so this
            // screen's pending changes are settled through the usual save, discard or stay prompt.
            subs.AddDXToolWindow(
                new UserRecord(user.ID),
                $"User Settings For: {user.FullName}",
                async () => await ResolvePendingChangesAsync());
        }

        #endregion Users


        #region Save and discard

        /// <summary>
        /// Put everything back to what is saved on the server.
        /// </summary>
        private void Discard()
        {
            if (_group != null)
            {
                // Values are copied back into the same object rather than replacing it, so the
                // grid row still refers to _group.
                _group.Name = _savedGroup.Name;
                _group.IncidentLevel = _savedGroup.IncidentLevel;
                _group.MemberCount = _savedGroup.MemberCount;
                // A new set is built so that later toggles cannot alter _savedMemberIds.
                _memberIds = new HashSet<int>(_savedMemberIds);
            }
            // Clone keeps the saved assignments separate from the working copy. Without it, the
            // next edit would also change the saved state.
            _assigned = _savedAssigned.Clone();
            // Refreshing makes the unbound columns read the restored sets again and clears the
            // bold rows.
            viewGroups.RefreshData();
            viewUsers.RefreshData();
            viewTypeGroups.RefreshData();
            viewSurveys.RefreshData();
            viewKeywords.RefreshData();
            RefreshPendingState();
        }

        /// <summary>
        /// Before moving away from the current record: close any open
        /// editor and, if there are pending changes, ask whether to save,
        /// discard or stay. Returns false if the change is to be aborted
        /// (either because the user chose Cancel, or because the save
        /// itself failed). With nothing pending no prompt appears and the
        /// change goes ahead.
        /// </summary>
        private async Task<bool> ResolvePendingChangesAsync()
        {
            // Closing editors first makes a value still being typed count as pending before the
            // check.
            CloseEditors();

            if (!HasPendingChanges)
                return true;

            DialogResult answer = XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            switch (answer)
            {
                case DialogResult.Yes:
                    // The save's result decides whether the caller goes ahead, so a failed save
                    // keeps the user where they are.
                    return await SaveAsync(null, null);

                case DialogResult.No:
                    Discard();
                    return true;

                default:
                    // Cancel, or closing the dialog, aborts the move.
                    return false;
            }
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();

            // Only Yes or No is offered here. No leaves the changes pending.
            if (HasPendingChanges && XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                await SaveAsync(null, null);
        }

        private void btnCancelChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();

            // Discard runs without a prompt.
            if (HasPendingChanges)
                Discard();
        }

        /// <summary>
        /// Implements <see cref="IConfirmLeave"/>: warns before the screen
        /// goes away while changes are pending.
        /// </summary>
        public bool ConfirmLeave()
        {
            CloseEditors();

            // The prompt appears only when something is pending. Otherwise leaving is allowed
            // straight away.
            return !HasPendingChanges
                   || XtraMessageBox.Show("You have unsaved changes. Leave without saving them?", "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        private void ShowSaved(string text)
        {
            lblSaved.Text = text;
            // Stopping before starting restarts the interval, so a second message stays up for the
            // full time.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

		#endregion Save and discard


        #region Group actions

        /// <summary>
        /// Name and Level are entered up front in the flyout.
        /// </summary>
        private async void btnNewGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pending changes are resolved first. If the user cancels, the flyout is not shown.
            if (!await ResolvePendingChangesAsync())
                return;

            txtNewGroupName.EditValue = null;
            // The level list is refilled from _levels each time, so it reflects any reload of the
            // lists.
            cboNewGroupLevel.Properties.Items.Clear();
            cboNewGroupLevel.Properties.Items.AddRange(_levels);
            cboNewGroupLevel.EditValue = null;
            // Clears validation errors left over from an earlier attempt.
            dxValidationProvider.RemoveControlError(txtNewGroupName);
            dxValidationProvider.RemoveControlError(cboNewGroupLevel);
            ShowFlyoutBelow(flyoutNewGroup, btnNewGroup);
            txtNewGroupName.Focus();
        }

        private void btnCancelNewGroup_Click(object sender, EventArgs e) => flyoutNewGroup.HidePopup();

        #endregion Group actions


        #region Drop Down Lists

        /// <summary>Reloads the groups and incident types once pending changes are settled, keeping the selection.</summary>
        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (await ResolvePendingChangesAsync()) await LoadAsync(_group?.ID, _type?.ID);
        }

        /// <summary>
        /// Open the Drop Down Lists tool window.
        /// </summary>
        private async void btnDropDownLists_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!await ResolvePendingChangesAsync())
                return;

            subs.AddDXToolWindow(new CorporateDivisions(), "Drop Down Lists",
                            async () =>
                            {
                                await LoadAsync(_group?.ID, _type?.ID);
                                ShowSaved("Drop Down Lists updated.");
                            });
        }

        #endregion Drop Down Lists


        #region Help

        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://docs.example/wiki/spaces/HelpGuide/pages/3197272068/Help+Desk+Configuration");
        }

        #endregion Help

        #region Assigned incident types

        /// <summary>
        /// Keep the type selection where it is while a save is running.
        /// </summary>
        private void viewTypes_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // The _loading exemption lets FocusType move focus during a save, while the user
            // cannot.
            if (!_loading && _saving)
                e.Allow = false;
        }

        /// <summary>
        /// Programmatically reselect a type, with the loading flag set so
        /// the focus change does not load it again.
        /// </summary>
        private void FocusType(EMHelpDeskIncidentType type)
        {
            // The flag is held only around the assignment. The index in _types is turned into a
            // row handle, so sorting or filtering in the view is taken into account.
            _loading = true;
            viewTypes.FocusedRowHandle = viewTypes.GetRowHandle(_types.IndexOf(type));
            _loading = false;
        }

        /// <summary>
        /// One chooser for the three assignment grids, told apart by the
        /// view: the view in hand says which set of assignments to read or
        /// write.
        /// </summary>
        private HashSet<int> AssignedIds(object view) =>
            view == viewTypeGroups ? _assigned.GroupIDs
            : view == viewSurveys ? _assigned.SurveyIDs
            : _assigned.KeywordIDs;

        /// <summary>
        /// As with AssignedIds, any view other than the groups or surveys view falls through to
        /// keywords.
        /// </summary>
        private HashSet<int> SavedIds(object view) =>
            view == viewTypeGroups ? _savedAssigned.GroupIDs
            : view == viewSurveys ? _savedAssigned.SurveyIDs
            : _savedAssigned.KeywordIDs;

        /// <summary>
        /// As <see cref="viewUsers_CustomUnboundColumnData"/>: this one
        /// handler serves all three assignment grids.
        /// </summary>
        private void viewAssignments_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The match is by field name because this handler is shared by three grids with
            // different column objects.
            if (e.Column.FieldName != "Assigned" || !(e.Row is EMObject row))
                return;

            // The sender picks which working set is read or written.
            HashSet<int> assignedIds = AssignedIds(sender);

            if (e.IsGetData)
                e.Value = assignedIds.Contains(row.ID);

            else if (e.IsSetData && e.Value is bool assigned)
            {
                if (assigned)
                    assignedIds.Add(row.ID);
                else
                    assignedIds.Remove(row.ID);
            }
        }

        /// <summary>
        /// As <see cref="repositoryItemCheckEditMember_EditValueChanged"/>:
        /// commit a toggle immediately.
        /// </summary>
        private void repositoryItemCheckEditAssigned_EditValueChanged(object sender, EventArgs e)
        {
            // The check editor is hosted in the grid control, and FocusedView is the view being
            // edited, so one handler serves all three grids.
            if (((CheckEdit)sender).Parent is GridControl hostGrid)
                hostGrid.FocusedView.PostEditor();
        }

        /// <summary>
        /// As <see cref="viewUsers_CellValueChanged"/>: any toggle can
        /// change whether there are pending changes.
        /// </summary>
        private void viewAssignments_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RefreshPendingState();
        }

        /// <summary>
        /// As <see cref="viewUsers_RowCellStyle"/>: bold the row whose
        /// toggle differs from what is saved.
        /// </summary>
        private void viewAssignments_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The cast assumes the handler is only attached to grid views.
            GridView view = (GridView)sender;

            if (view.GetRow(e.RowHandle) is EMObject row
                && AssignedIds(view).Contains(row.ID) != SavedIds(view).Contains(row.ID))
                e.Appearance.FontStyleDelta = FontStyle.Bold;
        }

        /// <summary>
        /// As <see cref="chkShowMembersOnly_CheckedChanged"/>, applied to
        /// all three assignment grids at once — one bar item drives them.
        /// </summary>
        private void chkShowAssignedOnly_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // All three grids share one filter state, so they never disagree.
            string filter = chkShowAssignedOnly.Checked ? "[Assigned] = True" : string.Empty;
            viewTypeGroups.ActiveFilterString = filter;
            viewSurveys.ActiveFilterString = filter;
            viewKeywords.ActiveFilterString = filter;
        }

        #endregion Assigned incident types

        #region Guided tour

        /// <summary>
        /// Start the tour for the page being shown, rebuilding its steps.
        /// </summary>
        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clearing the steps forces a rebuild for the page now shown. The handler is removed
            // first because EnsureGuidesInitialized adds it again, which would otherwise subscribe
            // it twice.
            _guideSteps = null;
            adornerUIManagerGuides.SelectedElementChanged -= adornerUIManagerGuides_SelectedElementChanged;
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        /// <summary>
        /// The guide areas for the page being shown and the text of every
        /// guide.
        /// </summary>
        private void EnsureGuidesInitialized()
        {
            // A non-null step list means the guides are already built for this tour.
            if (_guideSteps != null)
                return;

            _guideSteps = OnGroupsPage
                              ? new[] { guideGroups, guideGroupActions, guideChanges, guideUsers }
                              : new[] { guideTypes, guideAssignments, guideTypeChanges };
            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideGroups] = ("Groups", "Every help desk group with its incident level, how many users are in it and how many incident types it handles. Click a name to rename it or pick a different level. A group shown in bold has unsaved changes."),
                [guideGroupActions] = ("Group", "New creates a group with a name and incident level. Delete removes the selected group and takes it off every incident type."),
                [guideChanges] = ("Changes", "Save writes your changes. Cancel Changes puts everything back. You're asked to save if you switch groups or pages, and warned if you leave the screen with changes pending."),
                [guideUsers] = ("Users", "Every active user. Tick Member to put them in the selected group; changed rows are bold until you save. Double-click a user to open their settings."),
                [guideTypes] = ("Incident Types", "Every help desk incident type with how many groups, surveys and keywords it has. Levels shows the incident levels its groups cover — these are the levels offered on an incident of this type. Add or rename types with Drop Down Lists."),
                [guideAssignments] = ("Assignments", "Tick the groups, surveys and keywords that belong to the selected incident type. Changed rows are bold until you save."),
                [guideTypeChanges] = ("Changes", "Save writes the assignments for the selected incident type. Cancel Changes puts them back."),
            };
            // The flyout controls are built only once and reused across tours.
            if (_guideFlyout == null)
                BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        /// <summary>
        /// Keep the flyout's index in step when a guide is picked directly.
        /// </summary>
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // The match is by reference. A guide not among the current page's steps gives -1 and
            // leaves the index alone.
            int index = Array.FindIndex(_guideSteps, g => ReferenceEquals(g, e.Element));

            if (index >= 0)
                _currentGuideStep = index;
        }

        /// <summary>
        /// The flyout shown for each guide, with a Back / Next / Skip row.
        /// </summary>
        private void BuildGuideFlyout()
        {
            // Sizes are given in logical units and scaled to the device, so the flyout keeps its
            // proportions at higher DPI.
            int pad = LogicalToDeviceUnits(12);
            _guideFlyout = new PanelControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new System.Windows.Forms.Padding(pad),
            };
            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new LabelControl
            { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new System.Windows.Forms.Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new LabelControl
            { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new System.Windows.Forms.Padding(0, 0, 0, pad) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

            PanelControl buttonRow = new PanelControl
            { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            SimpleButton btnGuideSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnGuideSkip.Click += (_, __) => CloseGuides();
            // Docked controls added later are laid out first and take the outer edge. So Next ends
            // up rightmost, then the spacer, then Back, while Skip sits on the left.
            buttonRow.Controls.Add(_btnGuideBack);
            buttonRow.Controls.Add(new PanelControl
            { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttonRow.Controls.Add(_btnGuideNext);
            buttonRow.Controls.Add(btnGuideSkip);
            // For the same reason, the title, added last, sits at the top, followed by the step
            // line, the description and the button row.
            _guideFlyout.Controls.Add(buttonRow);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        /// <summary>
        /// Move the guides to a step; stepping past the last one ends the
        /// tour, and stepping before the first does nothing.
        /// </summary>
        private void SelectGuideStep(int index)
        {
            // Back on the first step passes -1, which is ignored.
            if (index < 0)
                return;

            // Next on the last step, shown as Finish, passes the length and ends the tour.
            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            Guide guide = _guideSteps[index];
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(guide);
        }

        /// <summary>
        /// Hide the guides.
        /// </summary>
        private void CloseGuides()
        {
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        /// <summary>
        /// The flyout is built once and reused for every guide: only its
        /// text changes between them.
        /// </summary>
        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // The flyout can be asked for before any tour has built its steps.
            if (_guideSteps == null)
                return;

            int index = _currentGuideStep;
            (string Title, string Description) text = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = text.Title;
            _lblGuideStep.Text = $"Step {index + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = text.Description;
            _btnGuideBack.Enabled = index > 0;
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Layout runs first so the auto-sized, wrapped labels have their final heights before
            // Bottom is read.
            _guideFlyout.PerformLayout();
            // Size the flyout to its wrapped text so the buttons are not
            // cut off.
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        #endregion Guided tour

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
