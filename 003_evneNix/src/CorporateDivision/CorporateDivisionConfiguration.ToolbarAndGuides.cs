/*
 * Handles the ribbon buttons, the timer that hides the save notice, disposal, and a step-by-step
 * walkthrough built on the adorner guides, plus a helper that copies user access rows for saving.
 * The walkthrough button runs EnsureGuidesInitialized once, which fills _guideSteps and _guideText
 * and builds one reusable flyout panel, and then calls SelectGuideStep. SelectGuideStep switches
 * to the tab page that holds the step, records _currentGuideStep and selects the guide element.
 * QueryGuideFlyoutControl reads _currentGuideStep to fill the shared flyout. SelectGuideStep must
 * not run before EnsureGuidesInitialized, because it reads _guideSteps without a null check.
 */
using jalvoTec.BusinessObjects;
using mirevikSecurity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;

namespace evneNix.CorporateDivision
{
    public partial class CorporateDivisionConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        // Users & Access rows are saved from copies whose ZALVEBEX quote tool password is encrypted,
        // so the rows being edited are never scrambled.
        static List<EMCorporateDivisionUserSettings> UserAccessForSave(IEnumerable<EMCorporateDivisionUserSettings> userAccess) =>
            userAccess.Select(u => new EMCorporateDivisionUserSettings
            {
                ID = u.ID,
                CorporateDivisionID = u.CorporateDivisionID,
                User = u.User,
                Granted = u.Granted,
                DefaultDivision = u.DefaultDivision,
                LynxUsername = u.LynxUsername,
                LynxPassword = u.LynxPassword,
                OM45Username = u.OM45Username,
                OM45Password = u.OM45Password,
                GalteZaToolUsername = u.GalteZaToolUsername,
                GalteZaToolPassword = string.IsNullOrEmpty(u.GalteZaToolPassword) ? u.GalteZaToolPassword : AdminFunctions.strKey.Encrypt(u.GalteZaToolPassword)
            }).ToList();

        /// <summary>
        /// Stopping the timer here means each start gives a single tick, so the save notice is
        /// hidden once and not hidden again on later ticks.
        /// </summary>
        void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        // ---- Buttons --------------------------------------------------------------

        async void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The catch block clears _suppressFocusChange so a failure partway through cannot
            // leave the flag set.
            try
            {
                // Only a false result stops here, and nothing is loaded or cleared in that case.
                if (await ResolvePendingChangesAsync() == false)
                {
                    return;
                }

                // ID 0 is what this button passes to start a new division instead of loading a
                // saved one.
                await ShowDivisionAsync(0);
                // The flag is raised only around the focus change so that code reading
                // _suppressFocusChange can tell the row focus was cleared from here.
                _suppressFocusChange = true;
                // No grid row is focused, because the new division has no row in the grid yet.
                viewDivisions.FocusedRowHandle = GridControl.InvalidRowHandle;
                _suppressFocusChange = false;
                tabSettings.SelectedTabPage = tabDivisionSettings;
                txtDivisionName.Focus();
            }
            catch (Exception ex)
            {
                _suppressFocusChange = false;
                // The user sees the message, and then the exception is rethrown rather than
                // swallowed.
                XtraMessageBox.Show("A new division could not be started.\n\n" + ex.Message, "Corporate Divisions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

        async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SaveAsync();
        }

        void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help guide through the shell, so it goes to whatever handler the system
            // has registered for it.
            Process.Start("https://docs.example/wiki/x/C4CeDQ");
        }

        void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The first click builds the guides and later clicks reuse them, and each click
            // restarts the walkthrough at the first step.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        void chkShowInactive_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ApplyInactiveFilter();
        }

        void chkShowCredentials_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // CloseEditor is called before the masks change so a password cell still being edited
            // does not keep its old masking.
            viewUserAccess.CloseEditor();
            // One checkbox value drives all three password editors: checked shows plain text and
            // unchecked masks it.
            txtQUATERELPassword.Properties.UseSystemPasswordChar =
            txtGlobalFGPassword.Properties.UseSystemPasswordChar =
            repoPassword.UseSystemPasswordChar = !chkShowCredentials.Checked;
            // LayoutChanged redraws the grid so cells drawn with repoPassword pick up the new
            // masking.
            viewUserAccess.LayoutChanged();
        }

        // ---- Walkthrough ----------------------------------------------------------

        void EnsureGuidesInitialized()
        {
            // This guard makes the setup run only once, which also keeps the
            // SelectedElementChanged handler from being attached twice.
            if (_guideSteps != null)
            {
                return;
            }
            // The array order is the walkthrough order, and every step number and index in this
            // file refers to a position in it.
            _guideSteps = new[] { guideDivisions, guideDivisionActions, guideManage, guideTabs, guideGeneral, guideAccounting, guideManufacturers, guideUsers, guideWebPortal };
            // Every element of _guideSteps needs an entry here, because QueryGuideFlyoutControl
            // looks up the current step with the indexer.
            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideDivisions] = ("Divisions", "Every corporate division. Select one to edit it. Use Show Inactive in the ribbon to see divisions that have been deactivated."),
                [guideDivisionActions] = ("Division Actions", "New starts a blank division, Save writes every tab at once and Cancel Changes discards your changes on every tab."),
                [guideManage] = ("Manage", "Refresh reloads all divisions. Deactivate makes the selected division inactive without deleting anything. Show Credentials reveals the passwords on Users & Access and the QUATEREL and GlobalFG passwords in Manufacturer Integrations."),
                [guideTabs] = ("Tabs", "Division Settings holds the division's general, accounting and manufacturer settings. Users & Access and Web Portal are on their own tabs."),
                [guideGeneral] = ("Division Settings", "The division's name and company, sales tax, purchasing defaults, and project and sales options."),
                [guideAccounting] = ("Accounting", "Default QuickBooks class, accounts and commission pay day for this division, QuickBooks Online or the QuickBooks Desktop company file, how QuickBooks handles sales tax and account breakdown, Reverse WIP and double time. Accounts are available once the division has been saved."),
                [guideManufacturers] = ("Manufacturer Integrations", "Account numbers and logins this division uses with manufacturers. Passwords are hidden unless Show Credentials is checked."),
                [guideUsers] = ("Users & Access", "Check Granted for each user who can work in this division and Default for their default division. Manufacturer logins are per user."),
                [guideWebPortal] = ("Web Portal", "Features available to customers on the web portal and how the division appears there.")
            };
            BuildGuideFlyout();
            // This handler keeps _currentGuideStep in step when the adorner manager changes the
            // selected guide element itself.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // Elements are matched by reference, and an element not in _guideSteps gives -1, which
            // leaves the current step unchanged.
            int stepIndex = Array.FindIndex(_guideSteps, g => ReferenceEquals(e.Element, g));
            if (stepIndex >= 0)
            {
                _currentGuideStep = stepIndex;
            }
        }

        void BuildGuideFlyout()
        {
            // Sizes are given in logical pixels and scaled to the device DPI, so the padding is 12
            // at 100% and 24 at 200%.
            int padding = LogicalToDeviceUnits(12);
            _guideFlyout = new PanelControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new Padding(padding)
            };
            _lblGuideTitle = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical
            };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, padding / 2)
            };
            // The skin's disabled-text color makes the "Step n of m" line read as secondary to the
            // title.
            _lblGuideStep.Appearance.ForeColor = DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, padding)
            };
            // With Wrap the description wraps to the flyout width instead of running on one
            // line.
            _lblGuideDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            var buttonPanel = new PanelControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32)
            };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var skipButton = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };
            // Back and Next move relative to _currentGuideStep, so SelectGuideStep decides what
            // happens below zero or past the end.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            skipButton.Click += (_, __) => CloseGuides();
            // WinForms docks controls added later on the outside, so Next ends up rightmost, then
            // the 6-pixel spacer, then Back, with Skip on the left.
            buttonPanel.Controls.Add(_btnGuideBack);
            buttonPanel.Controls.Add(new PanelControl { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttonPanel.Controls.Add(_btnGuideNext);
            buttonPanel.Controls.Add(skipButton);
            // Controls are added in reverse, so the title docks at the top, followed by the step
            // line, the description and finally the buttons.
            _guideFlyout.Controls.Add(buttonPanel);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        void SelectGuideStep(int index)
        {
            // An index below zero is ignored, which keeps the walkthrough on the first step.
            if (index < 0)
            {
                return;
            }
            // This branch is how Finish ends the walkthrough: with nine steps, Next on index 8
            // asks for 9, which closes the guides.
            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }
            Guide step = _guideSteps[index];
            // Only steps that live inside a tab are mapped, so the page holding the element is
            // shown before it is selected; the divisions and ribbon steps leave the tab unchanged.
            var navGroups = new Dictionary<Guide, LayoutControlGroup>
            {
                [guideTabs] = tabDivisionSettings,
                [guideGeneral] = tabDivisionSettings,
                [guideAccounting] = tabDivisionSettings,
                [guideManufacturers] = tabDivisionSettings,
                [guideUsers] = tabUsersAccess,
                [guideWebPortal] = tabWebPortal
            };
            if (navGroups.TryGetValue(step, out LayoutControlGroup page))
            {
                tabSettings.SelectedTabPage = page;
            }
            // The step is stored before SelectElement so the flyout, which reads
            // _currentGuideStep, shows this step's text.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(step);
        }

        void CloseGuides()
        {
            // Only visibility changes here, and the next walkthrough click starts again at step 0.
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Without this guard, a flyout query arriving before setup would index a null array.
            if (_guideSteps == null)
            {
                return;
            }
            int step = _currentGuideStep;
            var guide = _guideText[_guideSteps[step]];
            _lblGuideTitle.Text = guide.Title;
            _lblGuideStep.Text = $"Step {step + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = guide.Description;
            _btnGuideBack.Enabled = step > 0;
            // On the last step the button reads Finish, and clicking it asks for one step past the
            // end, which closes the guides.
            _btnGuideNext.Text = step == _guideSteps.Length - 1 ? "Finish" : "Next";
            // PerformLayout runs before the height is read so the auto-sized labels have already
            // measured their wrapped text.
            _guideFlyout.PerformLayout();
            // The height reaches the bottom of the button row plus the bottom padding; for
            // example, a row ending at 160 with 12 padding gives 172.
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            // The same panel is handed back for every step, with its labels rewritten each time.
            e.Control = _guideFlyout;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items and is disposed only on the managed path,
            // when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
