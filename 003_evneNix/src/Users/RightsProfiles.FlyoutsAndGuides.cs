/*
 * Drives the rights-profile editor's flyout panels and its guided tour. Creating or duplicating a
 * profile, copying granted rights into the grid, adding users and moving users between profiles
 * each open a flyout. Each flyout clears stale validation errors before ShowFlyoutBelow opens it
 * under its button. Copy Rights only changes the in-memory rights and marks them pending, while
 * user moves go straight through MoveUsersAsync. The walkthrough builds its steps, text and flyout
 * panel on first use and keeps the current step in _currentGuideStep, which the adorner manager's
 * guide events read and update.
 */
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraPrinting;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel.Design;
using System.Linq;
using System.Threading.Tasks;

namespace evneNix.Users
{
    public partial class RightsProfiles : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        #region Profile panel

        /// <summary>
        /// One flyout serves both New and Duplicate; the flag switches its button text, the
        /// visibility of the source picker and the suggested name.
        /// </summary>
        private async Task ShowNewProfileAsync(bool duplicate)
        {
            // Pending edits are resolved before the flyout opens; a false result aborts it, and
            // nothing below runs.
            if (!await ResolvePendingChangesAsync()) return;
            // Duplicating needs a selected profile to copy, so without one the call does nothing.
            if (duplicate && _profile == null) return;

            _duplicating = duplicate;
            btnApplyNewProfile.Text = duplicate ? "Duplicate" : "Create";
            layoutItemDuplicateFrom.Visibility = duplicate ? LayoutVisibility.Always : LayoutVisibility.Never;
            // The suggestion is built from _savedName rather than the text box, e.g. "Sales" gives
            // "Sales (Copy)"; a new profile starts with an empty name.
            txtProfileName.EditValue = duplicate ? _savedName + " (Copy)" : null;

            if (duplicate)
            {
                // The source list is refilled on every open so it matches the current _profiles,
                // and it preselects the profile being viewed.
                subs.LoadDevExpressDropDownProperties(cboDuplicateFrom, _profiles,
                    [new LookUpColumnInfo(nameof(EMRightProfile.Name), "Profile")], displayMember: nameof(EMRightProfile.Name));
                cboDuplicateFrom.EditValue = _profile;
            }

            // Errors left by an earlier attempt are cleared so a reopened flyout starts clean.
            dxValidationProvider.RemoveControlError(txtProfileName);
            dxValidationProvider.RemoveControlError(cboDuplicateFrom);
            ShowFlyoutBelow(flyoutNewProfile, duplicate ? btnDuplicate : btnNew);
            // Focusing and selecting all lets typing replace the suggested name at once.
            txtProfileName.Focus();
            txtProfileName.SelectAll();
        }

        private void btnCancelNewProfile_Click(object sender, EventArgs e) => flyoutNewProfile.HidePopup();

        #endregion

        #region Copy rights

        private async void btnCopyRights_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Rights can only be copied into a selected profile.
            if (_profile == null) return;

            // The source choice resets to its first option on every open. If the index was not
            // already 0, the SelectedIndexChanged handler below also reloads the list.
            radioCopySource.SelectedIndex = 0;
            await LoadCopySourceAsync();
            dxValidationProvider.RemoveControlError(cboCopyFrom);
            ShowFlyoutBelow(flyoutCopyRights, btnCopyRights);
        }

        private async void radioCopySource_SelectedIndexChanged(object sender, EventArgs e)
        {
            await LoadCopySourceAsync();
        }

        private async void btnApplyCopy_Click(object sender, EventArgs e)
        {
            // Without a chosen source nothing is loaded and the flyout stays open with the
            // validation error shown.
            if (!subs.ValidateRequired(dxValidationProvider, layoutControlCopyRights, [cboCopyFrom])) return;

            try
            {
                // The granted IDs go into a set so each grid row below is checked with one lookup.
                HashSet<int> granted;
                using (var context = new EMDataContext())
                {
                    var repo = new EMRightsProfileRepository(context);
                    // The picker holds either a user or a profile. A user gives its granted right
                    // IDs directly, while a profile's rows are filtered to those marked Granted.
                    if (cboCopyFrom.EditValue is EMUser user)
                    {
                        granted = new HashSet<int>(await repo.GetGrantedRightIdsForUserAsync(user.ID));
                    }
                    else
                    {
                        granted = new HashSet<int>((await repo.GetProfileRightsAsync(((EMRightProfile)cboCopyFrom.EditValue).ID))
                            .Where(r => r.Granted).Select(r => r.ApplicationRight.ID));
                    }
                }

                // Every right in the grid is overwritten rather than merged. If the source grants
                // rights 3 and 7, a right 5 that was ticked becomes unticked.
                foreach (var right in _rights)
                    right.Granted = granted.Contains(right.ApplicationRight.ID);

                // Only the grid and the pending state change here; nothing is written until the
                // profile is saved.
                viewRights.RefreshData();
                RefreshPendingState();
                flyoutCopyRights.HidePopup();
            }
            catch (Exception ex)
            {
                // A failed load is shown as a warning and the flyout stays open, with the grid
                // untouched.
                ShowWarning(ex);
            }
        }

        private void btnCancelCopy_Click(object sender, EventArgs e) => flyoutCopyRights.HidePopup();

        #endregion

        #region Users

        /// <summary>The user IDs ticked in a grid.</summary>
        private List<int> SelectedUserIds(GridView view) => view.GetSelectedRows().Select(h => view.GetRow(h))
            .OfType<EMUser>().Select(u => u.ID).ToList();

        /// <summary>
        /// Both ticking rows and moving the focus change which user actions apply, so each event
        /// refreshes the enabled state.
        /// </summary>
        private void viewUsers_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) => SetEnabledState();
        private void viewUsers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e) => SetEnabledState();

        private void viewUsers_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is hit-tested in grid coordinates, so double-clicks on headers or
            // empty space open nothing.
            var hit = viewUsers.CalcHitInfo(gridProfileConfigurationUsers.PointToClient(Control.MousePosition));
            if (hit.InRow && viewUsers.GetRow(hit.RowHandle) is EMUser user) OpenUserRecord(user);
        }

        private void btnOpenUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewUsers.GetFocusedRow() is EMUser user) OpenUserRecord(user);
        }

        private void OpenUserRecord(EMUser user)
        {
            // When the tool window calls back, the profile held in _profile at that moment is
            // reloaded, so changes made in the user's settings show in this view.
            subs.AddDXToolWindow(new evneNix.Users.UserRecord(user.ID), "User Settings For: " + user.FullName,
                async () => await LoadProfileAsync(_profile));
        }

        private async void btnApplyAddUsers_Click(object sender, EventArgs e)
        {
            // The users come from the ticked rows of the add-users grid, not from the focused row.
            var users = viewAddUsers.GetSelectedRows().Select(h => viewAddUsers.GetRow(h))
                .OfType<EMUser>().ToList();
            if (users.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Tick the users to add to this profile.", Caption,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Only users already on a profile trigger the question. If none are, the target
            // profile's rights are applied without asking; with 2 of 5 such users the prompt reads
            // "2 of the selected users are already on another profile."
            int onOtherProfile = users.Count(u => u.RightsProfile != null);
            bool? applyRights = onOtherProfile == 0 ? true
                : AskReplaceRights($"{onOtherProfile} of the selected users {(onOtherProfile == 1 ? "is" : "are")} already on another profile.", _profile.Name);
            // Cancelling the question abandons the whole add.
            if (applyRights == null) return;

            // The flyout closes only when the move succeeds, so a failed attempt can be retried
            // with the same ticks.
            if (await MoveUsersAsync(users.Select(u => u.ID).ToList(), _profile, applyRights.Value))
                flyoutAddUsers.HidePopup();
        }

        private void btnCancelAddUsers_Click(object sender, EventArgs e) => flyoutAddUsers.HidePopup();

        private async void btnMoveUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ids = SelectedUserIds(viewUsers);
            // _profile is read again after the await, so a profile cleared while changes were
            // being resolved stops the move.
            if (_profile == null || ids.Count == 0 || !await ResolvePendingChangesAsync() || _profile == null) return;

            // The IDs are kept in a field because the flyout's apply handler runs later and must
            // move the same users.
            _moveUserIds = ids;
            lblMoveUsers.Text = $"Move {ids.Count} user{Plural(ids.Count)} from {_profile.Name} to another profile.";
            // The current profile is left out of the targets, since moving users onto their own
            // profile is meaningless.
            subs.LoadDevExpressDropDownProperties(cboMoveToProfile, [.. _profiles.Where(p => p.ID != _profile.ID)],
                [new LookUpColumnInfo(nameof(EMRightProfile.Name), "Profile")], displayMember: nameof(EMRightProfile.Name));
            // With no default target, the required-field check forces an explicit choice.
            cboMoveToProfile.EditValue = null;
            dxValidationProvider.RemoveControlError(cboMoveToProfile);
            ShowFlyoutBelow(flyoutMoveUsers, btnMoveUsers);
        }

        private async void btnApplyMoveUsers_Click(object sender, EventArgs e)
        {
            if (!subs.ValidateRequired(dxValidationProvider, layoutControlMoveUsers, [cboMoveToProfile])) return;

            var target = (EMRightProfile)cboMoveToProfile.EditValue;
            // Unlike Add Users, the rights question is asked here for every move, since all these
            // users are already on a profile.
            bool? applyRights = AskReplaceRights(
                $"{_moveUserIds.Count} user{Plural(_moveUserIds.Count)} will move from {_profile.Name} to {target.Name}.", target.Name);
            if (applyRights == null) return;

            if (await MoveUsersAsync(_moveUserIds, target, applyRights.Value))
            {
                // The users are moved now, so no later save moves them again.
                _moveUserIds.Clear();
                flyoutMoveUsers.HidePopup();
            }
        }

        private void btnCancelMoveUsers_Click(object sender, EventArgs e) => flyoutMoveUsers.HidePopup();

        /// <summary>Asks whether the users moved onto another profile keep their own rights.</summary>
        /// <returns>True to use the target profile's rights; false to keep each user's own; null if cancelled.</returns>
        private bool? AskReplaceRights(string intro, string targetName)
        {
            // Yes maps to true and No to false. Any other result, including closing the box, maps
            // to null, which callers treat as cancel.
            return DevExpress.XtraEditors.XtraMessageBox.Show(
                intro + "\n\nReplace their rights with the " + targetName + " profile's rights?\n\nYes: replace their rights\nNo: put them on " + targetName + " but keep their current rights",
                Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) switch
            {
                DialogResult.Yes => true,
                DialogResult.No => false,
                _ => null,
            };
        }

        #endregion

        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help guide externally; the editor itself is left as it is.
            System.Diagnostics.Process.Start(@"https://docs.example/wiki/x/CACbDQ");
        }

        #region First-run walkthrough

        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Initialisation must come first so the step array and flyout exist before a step is
            // selected.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            // The walkthrough always starts again from the first step, whatever step it was closed
            // on.
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized()
        {
            // A null _guideSteps marks the tour as not yet built, so steps, text, flyout and event
            // handler are created only once.
            if (_guideSteps != null) return;

            // The order of this array is the tour order, and a step number is an index into it.
            _guideSteps = [guideProfiles, guideProfileActions, guideRights, guideChanges, guideUsers, guideUserActions];

            // Text is keyed by the guide element rather than by position, so reordering the steps
            // keeps each text with its element.
            _guideText = new Dictionary<Guide, (string, string)>
            {
                [guideProfiles] = ("Profiles",
                    "Every rights profile and how many users are on it. Select one to see its rights and users. " +
                    "Click a name to rename it; a profile shown in bold has unsaved changes."),

                [guideProfileActions] = ("Profile",
                    "New creates an empty profile and Duplicate copies the selected one. Delete only works once " +
                    "no users are on the profile."),

                [guideRights] = ("Rights",
                    "Tick Granted for each right this profile gives. Changed rights are shown in bold until you " +
                    "save. Right-click a category to grant or revoke everything in it, and use Show Granted Only " +
                    "to review what the profile allows."),

                [guideChanges] = ("Changes",
                    "Save writes your changes and applies them to every user on this profile. Cancel Changes puts " +
                    "everything back. Copy Rights fills the grid from a user or another profile so you can review " +
                    "it before saving."),

                [guideUsers] = ("Users",
                    "Everyone on this profile. Disabled users are hidden unless Show Disabled Users is on. " +
                    "Double-click a user to open their settings."),

                [guideUserActions] = ("Users",
                    "Add Users puts more users on this profile and Move To moves the ticked users to another one. " +
                    "If anyone is already on another profile, you're asked whether to replace their rights or " +
                    "keep them."),
            };

            BuildGuideFlyout();
            // Because of the early return above, this handler is attached only once however often
            // the walkthrough is started.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // Steps are matched back by element, so two steps with the same title still resolve
            // to their own step. guideUsers and guideUserActions both use "Users", and each
            // keeps its own place in the tour.
            int index = Array.FindIndex(_guideSteps, g => ReferenceEquals(g, e.Element));
            // Elements that are not in the tour leave the current step unchanged.
            if (index >= 0) _currentGuideStep = index;
        }

        private void BuildGuideFlyout()
        {
            // Sizes are written for 96 DPI and scaled to the screen; at 144 DPI the 12-unit margin
            // becomes 18 pixels.
            int margin = LogicalToDeviceUnits(12);

            _guideFlyout = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Width = LogicalToDeviceUnits(360), Padding = new System.Windows.Forms.Padding(margin) };

            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;

            _lblGuideStep = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new System.Windows.Forms.Padding(0, 0, 0, margin / 2) };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical, Padding = new System.Windows.Forms.Padding(0, 0, 0, margin) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;

            var navigationPanel = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var skipButton = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };

            // Next past the last step goes to an index equal to the length, which SelectGuideStep
            // treats as closing the tour.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            // Back from the first step asks for step -1, which SelectGuideStep ignores.
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            skipButton.Click += (_, __) => CloseGuides();

            // By the same docking rule as below, Next takes the right edge, the 6-unit spacer sits
            // left of it and Back left of that, while Skip docks to the left edge.
            navigationPanel.Controls.Add(_btnGuideBack);
            navigationPanel.Controls.Add(new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            navigationPanel.Controls.Add(_btnGuideNext);
            navigationPanel.Controls.Add(skipButton);

            // Docked controls fill from the last one added towards the first, so the controls are
            // added in reverse visual order (otherwise the step label and title end up at the bottom).
            _guideFlyout.Controls.Add(navigationPanel);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index)
        {
            // Negative indexes are ignored and indexes past the end close the tour, so Back and
            // Next never index outside the array.
            if (index < 0) return;
            if (index >= _guideSteps.Length) { CloseGuides(); return; }

            var guide = _guideSteps[index];
            // The step is stored before the element is selected, so a flyout query raised by the
            // selection reads the new step.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(guide);
        }

        private void CloseGuides()
        {
            // Hiding the guides leaves _currentGuideStep as it was; the next walkthrough still
            // starts at step 0.
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Before the tour is built no custom control is supplied, and the adorner manager
            // keeps its default flyout.
            if (_guideSteps == null) return;

            int index = _currentGuideStep;
            var (title, description) = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = title;
            _lblGuideStep.Text = $"Step {index + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = description;
            _btnGuideBack.Enabled = index > 0;
            // On the last step the button reads Finish, and clicking it moves past the end, which
            // closes the tour.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Layout runs first so the docked controls have their current positions. The height
            // then ends just below the navigation row, e.g. a row ending at 180 plus 12 of padding
            // gives 192.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        #endregion

    }
}
