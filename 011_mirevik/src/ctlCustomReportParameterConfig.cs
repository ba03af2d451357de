/*
 * Manages the parameters of one custom report. Loading fills both drop down list editors from the
 * same list of names, then binds the report's parameters to the grid. Adding, deleting and in-grid
 * edits each open a short-lived EMDataContext and write through EMCustomReportParameterRepository.
 * Adds and edits confirm with the green flyout, which saveTimer hides, and adds and deletes reload
 * the grid afterward. The walkthrough is built on first use and steps through seven marked
 * controls. _currentGuideStep is shared by the Back and Next buttons, the adorner's selection
 * handler and the flyout query, which reads it to fill in the title, the step counter and the
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlCustomReportParameterConfig : XtraUserControl
    {
        /// <summary>
        /// Internal variable to store the report that is associated with this parameter configuration.
        /// </summary>
        readonly EMCustomReport _report;

        //
        // Steps of the "Walkthrough Guide" and the text shown for each one.
        //
        Guide[] _guideSteps;
        /// <summary>
        /// Zero-based index into _guideSteps of the step on screen. SelectGuideStep and the
        /// selection handler write it, and the Back/Next lambdas and the flyout query read it; for
        /// example, 6 shows "Step 7 of 7" with a Finish button.
        /// </summary>
        int _currentGuideStep;
        /// <summary>
        /// Keyed by guide and looked up with _guideSteps[_currentGuideStep], so every guide in
        /// _guideSteps needs an entry here or the flyout query throws.
        /// </summary>
        Dictionary<Guide, (string Title, string Description)> _guideText;
        /// <summary>
        /// One panel is reused for every step; its labels and buttons are refreshed in the flyout
        /// query rather than rebuilt.
        /// </summary>
        PanelControl _guideFlyout;
        LabelControl _lblGuideTitle, _lblGuideStep, _lblGuideDescription;
        SimpleButton _btnGuideBack, _btnGuideNext;

        /// <summary>
        /// Constructor
        /// </summary>
        public ctlCustomReportParameterConfig(EMCustomReport report)
        {
            InitializeComponent();
            _report = report;

            // Loading starts on the Load event, not in the constructor, and is awaited in an async
            // lambda so the UI stays responsive while the database calls run.
            this.Load += async (s, e) => await LoadDropDownListsAndParametersAsync();
        }

        /// <summary>
        /// Method to load the drop down lists and then the parameters of the report.
        /// </summary>
        async Task LoadDropDownListsAndParametersAsync()
        {
            // A failure here is only reported; execution falls through to LoadParametersAsync, so
            // the parameters still load without the lists.
            try
            {
                using (var context = new EMDataContext())
                {
                    var lists = await new EMDropDownListRepository(context).GetListsAsync();

                    // Null or empty names are dropped so neither combo offers a blank entry, and
                    // one array feeds both editors so the add form and the grid cells offer the
                    // same choices.
                    string[] names = lists
                        .Select(l => l.Name)
                        .Where(n => !string.IsNullOrEmpty(n))
                        .ToArray();

                    // Clearing before AddRange makes a Refresh replace the items instead of
                    // appending duplicates.
                    cboDropDownList.Properties.Items.Clear();
                    cboDropDownList.Properties.Items.AddRange(names);

                    repoDropDownList.Items.Clear();
                    repoDropDownList.Items.AddRange(names);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The drop down lists could not be loaded.\r\n\r\n" + ex.Message,
                                    "Custom Report Parameters");
            }

            await LoadParametersAsync();
        }

        /// <summary>
        /// Method to load parameters from the DB
        /// </summary>
        async Task LoadParametersAsync()
        {
            try
            {
                using (var context = new EMDataContext())
                {
                    // Each call replaces the whole DataSource with the rows for _report.ID. The
                    // query is awaited inside the using block so the context is not disposed
                    // before it completes.
                    gridCustomReportParameters.DataSource =
                        await new EMCustomReportParameterRepository(context).GetForReportAsync(_report.ID);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The parameters could not be loaded.\r\n\r\n" + ex.Message, "Custom Report Parameters");
            }
        }

        /// <summary>
        /// Method to add parameters to the report
        /// </summary>
        async void btnAddParameter_Click(object sender, EventArgs e)
        {
            //
            // TFS Fix: 54689 - Automatically set the datatype parameter to be a string when a drop down is selected
            //
            string dropDownList = cboDropDownList.Text;
            // Choosing a drop down list forces the type to "String" before validation, so a row
            // picked with a list and "Date" is still stored as String.
            if (!string.IsNullOrEmpty(dropDownList))
                cboParameterDataType.EditValue = "String";

            var editValue = cboParameterDataType.EditValue;
            // EditValue holds the item value from the designer items ("String", "Integer",
            // "Boolean", "DateTime"), not the display text; with nothing selected it is null and
            // the add stops here.
            string dataType = editValue as string;
            if (dataType == null || dataType.Length == 0)
            {
                XtraMessageBox.Show("You must choose a data type for the parameter to continue.", "Add Parameter");
                return;
            }

            // Checks run in the order type, name, prompt, and the first failure shows its message
            // and returns before anything is written.
            if (string.IsNullOrWhiteSpace(txtParameterName.Text))
            {
                XtraMessageBox.Show("Report Parameter Name is required and should match the parameter name and data type in the report.", "Add Parameter");
                return;
            }

            if (string.IsNullOrWhiteSpace(txtParameterPrompt.Text))
            {
                XtraMessageBox.Show("You must supply a prompt for the user to know what the parameter is for.", "Add Parameter");
                return;
            }

            try
            {
                using (var context = new EMDataContext())
                {
                    // An empty combo text is stored as null rather than an empty string, and the
                    // Add call runs synchronously on the UI thread.
                    new EMCustomReportParameterRepository(context).Add(new EMCustomReportParameter()
                    {
                        CustomReportID = _report.ID,
                        ParameterName = txtParameterName.Text,
                        ParameterPrompt = txtParameterPrompt.Text,
                        ParameterDataType = dataType,
                        DropDownList = string.IsNullOrEmpty(dropDownList) ? null : dropDownList,
                    });
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The parameter could not be added.\r\n\r\n" + ex.Message, "Add Parameter");
                // Returning here keeps the typed name and prompt so the user can correct and
                // retry.
                return;
            }

            // Only the two text boxes are cleared; the data type and drop down list choices stay
            // for the next parameter.
            txtParameterName.Text = string.Empty;
            txtParameterPrompt.Text = string.Empty;

            ShowSaved("Parameter added");

            // Reloading makes the new row appear with its read-only ID, Created By and Create Date
            // columns.
            await LoadParametersAsync();
        }

        /// <summary>
        /// Method to delete the selected parameters from the DB
        /// </summary>
        async void btnDeleteParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Negative handles, which the grid uses for group rows, are filtered out, and each
            // remaining data row is cast to EMCustomReportParameter.
            var selectedParameters = viewCustomReportParameters.GetSelectedRows()
                .Where(h => h >= 0).Select(h => (EMCustomReportParameter)viewCustomReportParameters.GetRow(h)).ToArray();
            // The && short-circuits, so with no rows selected no confirmation is shown and nothing
            // happens.
            if ((selectedParameters.Length > 0) &&
                (XtraMessageBox.Show("Are you sure you want to remove the selected parameter(s)?", "Confirm Delete", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                try
                {
                    using (var context = new EMDataContext())
                    {
                        new EMCustomReportParameterRepository(context).Delete(selectedParameters);
                    }
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("The selected parameters could not be removed.\r\n\r\n" + ex.Message, "Confirm Delete");
                }
                // Runs after a failed delete as well, so the grid always shows what the database
                // now holds.
                await LoadParametersAsync();
            }
        }

        /// <summary>
        /// Method to refresh parameters from the DB
        /// </summary>
        async void btnRefreshParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh reuses the full load path, re-reading the lists and then the parameters.
            await LoadDropDownListsAndParametersAsync();
        }

        /// <summary>
        /// Validates that the three columns a parameter cannot work without are
        /// not left blank by editing a cell of an existing row.
        /// </summary>
        void viewCustomReportParameters_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // FocusedColumn is the column being edited. Only colDropDownList may be cleared, while
            // any other editable column needs a non-blank string; for example, a prompt of "  " is
            // rejected with "Prompt cannot be set to nothing."
            var column = viewCustomReportParameters.FocusedColumn;
            if ((column == colDropDownList) || (e.Value is string && !string.IsNullOrWhiteSpace((string)e.Value)))
                return;

            e.Valid = false;
            e.ErrorText = column.Caption + " cannot be set to nothing.";
        }

        /// <summary>
        /// Saves a parameter right away when the row it belongs to is edited in
        /// the grid.
        /// </summary>
        void viewCustomReportParameters_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The pattern match skips handles that do not resolve to a parameter row.
            if (!(viewCustomReportParameters.GetRow(e.RowHandle) is EMCustomReportParameter parameter))
                return;

            // A parameter with a drop down list is always a String parameter, as on the add form.
            if (!string.IsNullOrEmpty(parameter.DropDownList) && parameter.ParameterDataType != "String")
            {
                // This applies the add form's rule to grid edits. The value is set on the object
                // rather than through the view, so RefreshRow is needed to redraw the changed
                // cell.
                parameter.ParameterDataType = "String";
                viewCustomReportParameters.RefreshRow(e.RowHandle);
            }

            try
            {
                using (var context = new EMDataContext())
                {
                    // Each changed cell is saved on its own with a fresh context; if the save
                    // fails, the message is shown but the edited value stays in the grid.
                    new EMCustomReportParameterRepository(context).Save(parameter);
                }
                ShowSaved("Saved");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The change could not be saved.\r\n\r\n" + ex.Message, "Custom Report Parameters");
            }
        }

        void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the help article through the shell's default handler for the link.
            Process.Start("https://help.example/wiki/spaces/HelpGuide/pages/230883861#Set-Custom-Parameters");
        }

        /// <summary>
        /// Starts the "Walkthrough Guide" at its first step.
        /// </summary>
        void btnWalkthrough_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Builds the steps once, then turns the adorner marks on before selecting the first
            // step.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            SelectGuideStep(0);
        }

        /// <summary>
        /// Wires up the walkthrough the first time it is opened.
        /// </summary>
        void EnsureGuidesInitialized()
        {
            // _guideSteps doubles as the "already built" flag, so the flyout is built once and the
            // selection handler below is attached only once.
            if (_guideSteps != null)
                return;

            // This order sets both the Back/Next sequence and the "Step n of m" numbering.
            _guideSteps = new Guide[] {
                guideParameterName, guideParameterPrompt, guideParameterDataType,
                guideDropDownList, guideAddParameter, guideParametersGrid,
                guideParameterActions };

            _guideText = new Dictionary<Guide, (string, string)> {
                { guideParameterName, ("Report Parameter Name", "The name of the parameter exactly as it is defined in the report, for example ProjectID.") },
                { guideParameterPrompt, ("Prompt", "The text users see next to the box they fill in when they run the report.") },
                { guideParameterDataType, ("Parameter Data Type", "The kind of value the parameter takes: String (Text), Number, Checkbox or Date. It must match the parameter type in the report.") },
                { guideDropDownList, ("Drop Down List", "Optional. Choose a drop down list to have users pick the value from that list instead of typing it. A parameter with a drop down list is always a String (Text) parameter.") },
                { guideAddParameter, ("Add Parameter", "Adds the parameter to this report. Name, prompt and data type are required.") },
                { guideParametersGrid, ("Parameters", "The parameters for this report. Edit a name, prompt, data type or drop down list right in the grid; each change is saved straight away. Name, prompt and data type cannot be left blank.") },
                { guideParameterActions, ("Parameters", "Delete Selected removes the selected parameters, and Refresh reloads them along with the list of drop down lists.") }
            };

            BuildGuideFlyout();
            // Attached after _guideSteps is set because the handler searches that array.
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        /// <summary>
        /// Keeps the step counter in step with whatever got moved to, including
        /// when the user clicks a control that is marked.
        /// </summary>
        void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // A step matches if it is the selected element itself or shares its target control.
            // For ribbon items, the selected target can be a BarItemLink, and its Item is compared
            // instead.
            int index = Array.FindIndex(_guideSteps,
                g => g == e.Element ||
                     (e.Element != null && (e.Element.TargetElement == g.TargetElement ||
                                            (e.Element.TargetElement as DevExpress.XtraBars.BarItemLink)?.Item == g.TargetElement)));
            // An element that matches no step leaves the current step unchanged.
            if (index >= 0)
                _currentGuideStep = index;
        }

        /// <summary>
        /// Builds the flyout shown for each step and hooks up its Back / Next /
        /// Skip buttons.
        /// </summary>
        void BuildGuideFlyout()
        {
            // LogicalToDeviceUnits scales design sizes to the current DPI, so the 12-pixel margin
            // becomes 18 at 150%.
            int contentMargin = LogicalToDeviceUnits(12);
            _guideFlyout = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new Padding(contentMargin)
            };

            _lblGuideTitle = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical
            };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, contentMargin / 2)
            };
            _lblGuideStep.Appearance.ForeColor = DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical,
                Padding = new Padding(0, 0, 0, contentMargin)
            };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            var buttonPanel = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32)
            };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };
            // SelectGuideStep handles the ends: Next past the last step closes the walkthrough,
            // and Back from step 0 is ignored.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => CloseGuides();
            // Docked controls are laid out starting from the last one added. Skip therefore takes
            // the left edge, Next the right edge, then the 6-pixel spacer, then Back to its left.
            buttonPanel.Controls.Add(_btnGuideBack);
            buttonPanel.Controls.Add(new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Right,
                Width = LogicalToDeviceUnits(6)
            });
            buttonPanel.Controls.Add(_btnGuideNext);
            buttonPanel.Controls.Add(btnSkip);

            // As with the buttons, the last one added docks first, so top to bottom the panel
            // reads title, step counter, description, then the buttons.
            _guideFlyout.Controls.Add(buttonPanel);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        void SelectGuideStep(int index)
        {
            // A negative index is ignored, and an index past the end is the Finish action, which
            // ends the walkthrough.
            if (index < 0)
                return;
            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }
            // The index is set before SelectElement so the flyout built for this element reads the
            // new step.
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        /// <summary>
        /// Ends the walkthrough and puts the window back the way it was.
        /// </summary>
        void CloseGuides()
        {
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
        }

        void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Before the walkthrough is built, e.Control is left unset.
            if (_guideSteps == null)
                return;

            int index = _currentGuideStep;
            var guide = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = guide.Title;
            _lblGuideStep.Text = string.Format("Step {0} of {1}", index + 1, _guideSteps.Length);
            _lblGuideDescription.Text = guide.Description;
            _btnGuideBack.Enabled = index > 0;
            // On the last step Next becomes Finish; clicking it passes Length to SelectGuideStep,
            // which closes the guides.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";
            // The layout runs first so the word-wrapped description and the docked panels have
            // their final sizes. The height then fits the content; for example, a button panel
            // bottom of 150 plus a padding of 12 gives 162.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        /// <summary>
        /// Shows the green "Saved" message for a moment.
        /// </summary>
        void ShowSaved(string text)
        {
            lblSaved.Text = text;
            // Stopping before Start restarts the countdown, so a second save within the 2500 ms
            // interval keeps the flyout up for the full interval after the latest save.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            // Stopping the timer makes each ShowSaved produce a single hide instead of one every
            // interval.
            saveTimer.Stop();
        }
    }
}
