/*
 * Lets the user upload report files into the database as custom reports, list them in a grid, edit
 * their menu settings in place, replace stored files from the reports folder, and delete them.
 * Each database action opens its own EMDataContext in a using block and passes it to an
 * EMCustomReportRepository. After an add, an upload or a delete, LoadReportsAsync rebuilds the
 * grid and refills both category lists. Grid edits are saved as soon as a cell value changes. The
 * walkthrough is built on first use and steps through the designer's six guides with one shared
 * flyout panel, which is refilled each time the adorner manager asks for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;

namespace mirevik
{
    public partial class ctlAddRemoveCustomReports : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the rights list once and binds the same list to both the Add Report lookup and
        /// the grid column editor. LoadReportsAsync relies on this when it swaps each report's
        /// right for an entry from that list.
        /// </summary>
        public ctlAddRemoveCustomReports()
        {
            InitializeComponent();

            // A null rights dictionary gives an empty list instead of an exception, so both
            // lookups just show no entries. Names are trimmed, and a null name stays null.
            _applicationRights = (Globals.LoggedInUser.GrantedUserRightsByID ?? new Dictionary<int, string>())
                .Select(r => new EMApplicationRight { ID = r.Key, Name = r.Value?.Trim() })
                .ToList();

            subs.LoadDevExpressDropDown(cboApplicationRight, _applicationRights, new[] {
                new LookUpColumnInfo("Name", "Application Right")
            }, "ID", "Name", 0);

            subs.LoadDevExpressRepositoryLookUpEdit(repoApplicationRight, _applicationRights, new[] {
                new LookUpColumnInfo("Name", "Application Right")
            }, "ID", "Name", 0);

            // Loading waits for the Load event, so the grid fills when the control is first loaded
            // rather than during construction. LoadReportsAsync catches its own errors, so nothing
            // escapes this async handler.
            this.Load += async (s, e) => await LoadReportsAsync();
        }

        // Application rights available to the current user, used to populate the
        // Add Report dropdown and the grid's Application Right column.
        private readonly List<EMApplicationRight> _applicationRights;

        /// <summary>
        /// All guide fields stay null until the first walkthrough click. EnsureGuidesInitialized
        /// checks _guideSteps for null so it builds them only once, and the flyout query handler
        /// returns early while it is null.
        /// </summary>
        private Guide[] _guideSteps;
        /// <summary>
        /// This is the index into _guideSteps of the step on screen. SelectGuideStep and the
        /// selection-changed handler write it; the flyout query handler and the Back/Next buttons
        /// read it.
        /// </summary>
        private int _currentGuideStep;
        private Dictionary<Guide, (string Title, string Description)> _guideText;
        /// <summary>
        /// One panel is reused for every step. Its labels and buttons are rewritten in the flyout
        /// query handler instead of building a new panel per step.
        /// </summary>
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        /// <summary>
        /// The context is disposed before the list is bound, so the grid holds only the loaded
        /// objects. If loading fails, a message is shown and the grid and category lists keep their
        /// previous contents.
        /// </summary>
        private async Task LoadReportsAsync()
        {
            try
            {
                List<EMCustomReport> managers;

                using (var context = new EMDataContext())
                {
                    managers = await new EMCustomReportRepository(context).GetAllAsync();
                }

                // Make each report's application right match the grid's dropdown entries so
                // that the lookup displays the saved name.
                foreach (var report in managers.Where(r => r.ApplicationRight != null))
                {
                    // Gives the report the list's own instance for the same ID. For example, a
                    // stored right with ID 7 becomes the entry the lookups hold for ID 7. If the
                    // user does not have that right, no entry has the ID and the report keeps its
                    // loaded object.
                    report.ApplicationRight = _applicationRights.FirstOrDefault(a => a.ID == report.ApplicationRight.ID)
                        ?? report.ApplicationRight;
                }

                // The list itself is the data source, so in-grid edits change these EMCustomReport
                // objects directly, and CellValueChanged then saves them.
                gridCustomReports.DataSource = managers;

                // Report Category is a free-text value, so we keep the dropdown lists up to
                // date with the categories already in use.
                var categories = managers.Select(r => r.ReportCategory)
                    .Where(c => !string.IsNullOrEmpty(c))
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToArray();

                // Both lists are cleared and refilled from one array, so a category drops out once
                // no report uses it. The distinct step ignores case: "Sales" and "sales" collapse
                // to whichever comes first. Both editors are set to sort in the designer, so the
                // array order does not matter.
                cboReportCategory.Properties.Items.Clear();
                cboReportCategory.Properties.Items.AddRange(categories);

                repoReportCategory.Items.Clear();
                repoReportCategory.Items.AddRange(categories);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The custom reports could not be loaded.\r\n\r\n" + ex.Message, "Custom Reports");
            }
        }

        /// <summary>
        /// Negative row handles are dropped so that only data rows are cast. The result is an empty
        /// array when nothing is selected, and each caller checks the count before acting.
        /// </summary>
        private EMCustomReport[] SelectedReports()
        {
            return viewCustomReports.GetSelectedRows()
                .Where(h => h >= 0)
                .Select(h => (EMCustomReport)viewCustomReports.GetRow(h))
                .ToArray();
        }

        /// <summary>
        /// Typing is disabled in this box in the designer, so the dialog is the only way to set the
        /// path. Cancelling keeps the previous path.
        /// </summary>
        private void txtReportFile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (dlgBrowseReport.ShowDialog() == DialogResult.OK)
            {
                txtReportFile.Text = dlgBrowseReport.FileName;
                txtDescription.Focus();
            }
        }

        /// <summary>
        /// The four inputs start disabled in the designer and then follow this check box. When it
        /// is clear, btnAddReport_Click also ignores the category, friendly name and right.
        /// </summary>
        private void chkAddToCustomReportsWindow_CheckedChanged(object sender, EventArgs e)
        {
            bool dropDownUpdate = chkAddToCustomReportsWindow.Checked;

            cboReportCategory.Enabled = dropDownUpdate;
            txtFriendlyName.Enabled = dropDownUpdate;
            cboApplicationRight.Enabled = dropDownUpdate;
            chkIncludeUserID.Enabled = dropDownUpdate;
        }

        /// <summary>
        /// An empty path returns without a message. The report name is the file name with its
        /// extension: "C:\Reports\Sales.repx" gives "Sales.repx", which Upload Changed File(s)
        /// later looks for in the reports folder.
        /// </summary>
        private async void btnAddReport_Click(object sender, EventArgs e)
        {
            string path = txtReportFile.Text;

            if (string.IsNullOrEmpty(path)) { return; }

            try
            {
                bool addToCustomReportsWindow = chkAddToCustomReportsWindow.Checked;

                // The whole file is read into Report before anything is saved, so an unreadable
                // path ends in the catch and nothing is stored. The right comes from the lookup's
                // EditValue through an as cast, so any value that is not an EMApplicationRight is
                // stored as null.
                var report = new EMCustomReport
                {
                    ReportName = System.IO.Path.GetFileName(path),
                    Path = path,
                    Description = txtDescription.Text,
                    Report = System.IO.File.ReadAllBytes(path),
                    AddToCustomReportsWindow = addToCustomReportsWindow,
                    FriendlyName = addToCustomReportsWindow ? txtFriendlyName.Text : null,
                    ReportCategory = addToCustomReportsWindow ? cboReportCategory.Text : null,
                    ApplicationRight = addToCustomReportsWindow ? cboApplicationRight.EditValue as EMApplicationRight : null,
                    AddUserIDParameter = chkIncludeUserID.Checked
                };

                using (var context = new EMDataContext())
                {
                    new EMCustomReportRepository(context).Add(report);
                }
            }
            catch (Exception ex)
            {
                // On failure the form keeps all its inputs, so the user can correct the problem
                // and press Add again.
                XtraMessageBox.Show("The report could not be added.\r\n\r\n" + ex.Message, "Add Report");
                return;
            }

            // Only the path is cleared, so the description and menu settings carry over to the
            // next report added.
            txtReportFile.Text = string.Empty;
            ShowSaved("Report added");

            // The reload shows the new row with its stored values and adds any newly typed
            // category to both category lists.
            await LoadReportsAsync();
        }

        /// <summary>
        /// The upload is all or nothing on missing files. Every selected report is checked first,
        /// so one missing file stops the whole batch before any file is read.
        /// </summary>
        private async void btnUploadChanges_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selected = SelectedReports();

            if (selected.Length == 0) { return; }

            // Each stored report is matched back to the file of the same name in the reports
            // folder, so that a changed file is picked up without re-adding the report.
            var missing = selected
                .Select(r => Updates.ReportsFolder.File(r.ReportName))
                .Where(f => !System.IO.File.Exists(f))
                .ToList();

            // Lists every missing path at once, so the user can place all the files before trying
            // again.
            if (missing.Count > 0)
            {
                XtraMessageBox.Show("Nothing was uploaded because these reports were not found. "
                    + "To update a report, save the changed file at this exact location "
                    + "(same file name, not in a subfolder):\r\n\r\n"
                    + string.Join("\r\n", missing), "Upload Changed File(s)",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            try
            {
                // A file removed between the check and this read throws here, before the
                // repository call, so nothing is sent.
                foreach (var report in selected)
                {
                    report.Report = System.IO.File.ReadAllBytes(Updates.ReportsFolder.File(report.ReportName));
                }

                using (var context = new EMDataContext())
                {
                    // All selected reports go to the repository in one call.
                    new EMCustomReportRepository(context).UploadReportFiles(selected);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The selected reports could not be uploaded.\r\n\r\n" + ex.Message, "Upload Changed File(s)");
                return;
            }

            ShowSaved("Selected reports updated");

            await LoadReportsAsync();
        }

        /// <summary>
        /// Needs exactly one selected report; zero or several do nothing. The report object is
        /// passed as is to the parameter configuration window.
        /// </summary>
        private void btnSetParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selected = SelectedReports();

            if (selected.Length != 1) { return; }

            subs.AddDXToolWindow(
                new ctlCustomReportParameterConfig(selected[0]),
                "Configure Custom Report Parameters - " + selected[0].ReportName, null);
        }

        /// <summary>
        /// Deleting needs a Yes in the confirmation box. The reload at the end runs after a failed
        /// delete as well, so the grid shows whatever the database now holds.
        /// </summary>
        private async void btnDeleteReports_ItemClick(System.Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var selected = SelectedReports();

            if (selected.Length == 0) { return; }

            if (XtraMessageBox.Show("Are you sure you want to remove the selected report(s)?",
                "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            try
            {
                using (var context = new EMDataContext())
                {
                    new EMCustomReportRepository(context).Delete(selected);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The selected reports could not be removed.\r\n\r\n" + ex.Message, "Confirm Delete");
            }

            await LoadReportsAsync();
        }

        private async void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await LoadReportsAsync();
        }

        // I commit the grid edit as soon as the value changes instead of waiting for the
        // cell to lose focus, so a ticked check box is picked up without an extra click.
        private void repoCheckEdit_EditValueChanged(object sender, EventArgs e)
        {
            // One repository item serves both check-box columns, Add To Custom Reports Window and
            // Add User ID Parameter, so both are committed right away.
            viewCustomReports.PostEditor();
        }

        /// <summary>
        /// Only five columns allow editing: the two check boxes, Friendly Name, Report Category and
        /// Application Right. Any change saves the whole row's menu settings through a fresh
        /// context.
        /// </summary>
        private void viewCustomReports_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A row that is not an EMCustomReport (a null row, for example) is skipped without
            // saving.
            if (!(viewCustomReports.GetRow(e.RowHandle) is EMCustomReport report)) { return; }

            try
            {
                using (var context = new EMDataContext())
                {
                    new EMCustomReportRepository(context).SaveMenuSettings(report);
                }

                ShowSaved("Saved");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The change could not be saved.\r\n\r\n" + ex.Message, "Custom Reports");
            }
        }

        private void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the Help Guide page for uploading custom reports in the browser.
            System.Diagnostics.Process.Start("https://helpguide.example/wiki/spaces/HelpGuide/pages/230883861");
        }

        /// <summary>
        /// Each run starts again from step 0, even if an earlier walkthrough was left partway
        /// through.
        /// </summary>
        private void btnWalkthrough_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnsureGuidesInitialized();

            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;

            SelectGuideStep(0);
        }

        /// <summary>
        /// The array order sets the step order and the "Step n of 6" counter. Every guide in it
        /// needs an entry in _guideText, or the flyout lookup throws KeyNotFoundException. The
        /// handler is subscribed here so that it is added only once.
        /// </summary>
        private void EnsureGuidesInitialized()
        {
            if (_guideSteps != null) { return; }

            _guideSteps = new[]
            {
                guideReportFile, guideDescription, guideMenuSettings,
                guideAddReport, guideReportsGrid, guideReportActions
            };

            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideReportFile] = ("Report Location", "Click the button to browse to the report file to upload: a DevExpress report (.repx) or a Telerik report (.trdp or .trdx). The file name becomes the report name, and Upload Changed File(s) later looks for a file with that name in your reports folder."),
                [guideDescription] = ("Description", "A short description of what the report shows, so other users know what it is for."),
                [guideMenuSettings] = ("Custom Reports Window", "Tick Add to Custom Reports Window to list the report under Print Reports > Saved Custom Reports. Then pick an existing Report Category or type a new one, give it the Friendly Name users will see, and choose the Application Right a user needs to see it. The list shows the rights you have yourself. Include User ID As Report Parameter passes the user running the report to its UserID parameter."),
                [guideAddReport] = ("Add", "Uploads the file with these settings. The report then appears in the list below."),
                [guideReportsGrid] = ("Custom Reports", "Every custom report in the database. Change Add To Custom Reports Window, Friendly Name, Report Category, Application Right or Add User ID Parameter right in the grid; each change is saved as soon as you make it."),
                [guideReportActions] = ("Custom Reports", "Upload Changed File(s) replaces the stored copy of each selected report with the file of the same name in your reports folder. Set Custom Parameters sets up the prompts users fill in when they run the selected report. Delete Selected removes the selected reports, and Refresh reloads the list.")
            };

            BuildGuideFlyout();

            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        // Keeps the current step in line with the guide that was selected, matching the
        // guide itself, its target, or the item behind a selected bar item link.
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // For example, an element whose target is btnAddReport matches guideAddReport and
            // gives index 3. When nothing matches, FindIndex returns -1 and the current step stays
            // as it was.
            int index = Array.FindIndex(_guideSteps, g => ReferenceEquals(g, e.Element)
                || (e.Element != null && (ReferenceEquals(e.Element.TargetElement, g.TargetElement)
                    || ReferenceEquals((e.Element.TargetElement as DevExpress.XtraBars.BarItemLink)?.Item, g.TargetElement))));

            if (index >= 0) { _currentGuideStep = index; }
        }

        // Builds the panel shown beside each guide step: title, step counter, description
        // and Back/Next/Skip buttons.
        private void BuildGuideFlyout()
        {
            // Scales the design sizes to the current DPI. At 150 percent, 12 becomes 18 and 360
            // becomes 540.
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
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, padding)
            };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            var buttonPanel = new PanelControl
            {
                BorderStyle = BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32)
            };

            int buttonWidth = LogicalToDeviceUnits(75);

            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };

            // Back and Next pass the neighbouring index. SelectGuideStep ignores -1 and closes the
            // guides past the last step, which is how Finish on the last step works.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => CloseGuides();

            // Docked controls are laid out from the last added to the first. So Skip sits at the
            // left, and Back, a 6-unit gap, then Next sit at the right.
            buttonPanel.Controls.Add(_btnGuideBack);
            buttonPanel.Controls.Add(new PanelControl { BorderStyle = BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            buttonPanel.Controls.Add(_btnGuideNext);
            buttonPanel.Controls.Add(btnSkip);

            // The same docking order stacks title, step counter, description, then the button
            // panel, from top to bottom. The height calculation relies on the button panel being
            // lowest.
            _guideFlyout.Controls.Add(buttonPanel);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        /// <summary>
        /// A negative index is ignored. An index past the end closes the guides. Otherwise the
        /// index is stored before SelectElement, because the flyout query reads it while the
        /// manager shows the new guide.
        /// </summary>
        private void SelectGuideStep(int index)
        {
            if (index < 0) { return; }

            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        private void CloseGuides()
        {
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        /// <summary>
        /// Fills the shared panel from _currentGuideStep. For index 5 it shows "Step 6 of 6",
        /// enables Back, and labels the next button Finish.
        /// </summary>
        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            if (_guideSteps == null) { return; }

            int index = _currentGuideStep;
            var (title, description) = _guideText[_guideSteps[index]];

            _lblGuideTitle.Text = title;
            _lblGuideStep.Text = string.Format("Step {0} of {1}", index + 1, _guideSteps.Length);
            _lblGuideDescription.Text = description;

            _btnGuideBack.Enabled = index > 0;
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Size the panel to its contents, otherwise it is clipped to the button panel
            _guideFlyout.PerformLayout();
            // The height is the bottom of the button panel plus the bottom padding. For example, a
            // button panel ending at 180 with padding 12 gives 192.
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;

            e.Control = _guideFlyout;
        }

        // Shows the small "Saved" flyout for a few seconds after changing a setting
        private void ShowSaved(string text)
        {
            lblSaved.Text = text;
            // Stopping before starting restarts the countdown. A second save within the interval
            // keeps the flyout up for a full interval from the latest save.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            // The timer stops itself here, so each ShowSaved gives exactly one hide.
            saveTimer.Stop();
        }
    }
}
