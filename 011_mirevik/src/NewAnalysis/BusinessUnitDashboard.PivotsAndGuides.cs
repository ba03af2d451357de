/*
 * Sizes the dashboard's pivot grids to their content when a layout tab is shown, fills in custom
 * Grand Total values and colours for the activity pivots, builds the Jobs Closed table from
 * completed projects and opens an order's project on double-click. It also runs a step-by-step
 * walkthrough on an adorner UI manager. The walkthrough button sets up the guide list, texts and
 * flyout once, then selects step 0. SelectGuideStep switches tabs and defers the selection. The
 * adorner then asks QueryGuideFlyoutControl for the flyout, which is filled from
 * _currentGuideStep. loadedStartDate and loadedEndDate are shared by the Grand Total logic and
 * BuildJobsClosed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
namespace mirevik.NewAnalysis
{
    public partial class BusinessUnitDashboard : DevExpress.XtraEditors.XtraUserControl
    {
        private void tabbedGroupBusinessUnit_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Defer until after the new page has been laid out; its grids are blank when the
            // SelectedPageChanged event fires, which would under-measure the height needed.
            BeginInvoke(new Action(this.FitSelectedTabPivots));
            
        }

        /// <summary>
        /// Resets all eight pivot items to a fixed 60-pixel height, then fits only the four pivots
        /// on the selected tab. Pivots on a hidden tab keep the reset size until their tab is shown
        /// again. Any other selected tab leaves all eight at the reset size.
        /// </summary>
        private void FitSelectedTabPivots()
        {
            // Batches the size changes so the layout recalculates once. The finally block makes
            // sure EndUpdate runs even if a fit throws, so the layout is not left locked.
            layoutControlBusinessUnit.BeginUpdate();
            try
            {
                foreach (LayoutControlItem item in new[] { layoutItemOpenJobs, layoutItemMonthsInQueue, layoutItemUnbilled, layoutItemCompanyType,
                    layoutItemRevenue, layoutItemDirectCosts, layoutItemBOMMargin, layoutItemBOMMarginPercent })
                {
                    item.MinSize = new Size(200, 60);
                    // A maximum width of 0 leaves the width unconstrained while pinning the
                    // height.
                    item.MaxSize = new Size(0, 60);
                }
                if (tabbedGroupBusinessUnit.SelectedTabPage == this.layoutGroupJobsActivity)
                {
                    FitPivot(pivotOpenJobs, layoutItemOpenJobs);
                    FitPivot(pivotMonthsInQueue, layoutItemMonthsInQueue);
                    FitPivot(pivotUnbilled, layoutItemUnbilled);
                    FitPivot(pivotCompanyType, layoutItemCompanyType);
                }
                else if (tabbedGroupBusinessUnit.SelectedTabPage == this.layoutGroupJobsClosed)
                {
                    FitPivot(pivotRevenue, layoutItemRevenue);
                    FitPivot(pivotDirectCosts, layoutItemDirectCosts);
                    FitPivot(pivotBOMMargin, layoutItemBOMMargin);
                    FitPivot(pivotBOMMarginPercent, layoutItemBOMMarginPercent);
                }
            }
            finally
            {
                layoutControlBusinessUnit.EndUpdate();
            }
        }

        /// <summary>
        /// Makes the layout item just tall enough to show the pivot's last row, and wide enough for
        /// its last column but never under 200. An empty pivot returns early and keeps the 60-pixel
        /// reset height.
        /// </summary>
        private static void FitPivot(PivotGridControl pivot, LayoutControlItem item)
        {
            var cells = pivot.Cells;
            if (cells.RowCount == 0 || cells.ColumnCount == 0) return;
            // Cell bounds of the first column's last row and the first row's last column give the
            // extent of the cell area.
            Rectangle lastRow = cells.GetCellInfo(0, cells.RowCount - 1).Bounds;
            Rectangle lastColumn = cells.GetCellInfo(cells.ColumnCount - 1, 0).Bounds;
            // The pivot's outer height less its client height is its frame thickness; that
            // vertical figure is also used for the width.
            int borderSize = pivot.Height - pivot.ClientSize.Height;
            // item.Height - pivot.Height is the item's overhead around the control. Example: last
            // row bottom 180, frame 4, item 170 around a 150 pivot (overhead 20) gives 180+4+20+1
            // = 205.
            int height = lastRow.Bottom + borderSize + item.Height - pivot.Height + 1;
            int width = Math.Max(200, lastColumn.Right + borderSize + item.Width - pivot.Width + 1);
            // Custom constraints make the layout honour MinSize and MaxSize.
            item.SizeConstraintsType = SizeConstraintsType.Custom;
            item.MinSize = new Size(width, height);
            item.MaxSize = new Size(0, height);
        }

        // In the Grand Total column, the Beginning row shows the Start Date month's Beginning
        // total and the Ending row shows the End Date month's Ending total; every other row is
        // summed normally.
        private void pivotActivity_CustomCellValue(object sender, PivotCellValueEventArgs e)
        {
            // Only cells in the Grand Total column on an ordinary value row are replaced; every
            // other cell keeps the pivot's normal sum.
            if (e.ColumnValueType != PivotGridValueType.GrandTotal || e.RowValueType != PivotGridValueType.Value || e.RowField == null) return;
            // With no loaded start date the normal sum is left in place.
            if (!loadedStartDate.HasValue) return;
            DateTime monthStart;
            // A row value that is not a string becomes null and falls to the default branch.
            switch (e.GetFieldValue(e.RowField) as string)
            {
                case "Beginning":
                    // Normalised to the 1st of the month, so it only matches ActivityMonth values
                    // stored as exact first-of-month dates with no time part.
                    monthStart = new DateTime(loadedStartDate.Value.Year, loadedStartDate.Value.Month, 1);
                    break;
                case "Ending":
                    monthStart = new DateTime(loadedEndDate.Year, loadedEndDate.Month, 1);
                    break;
                default:
                    return;
            }
            decimal value = 0;
            // The drill-down holds every source record behind this cell, which is all months of
            // the row; the loop keeps only the target month's records. ActivityMonth and Amount
            // must be non-null because the casts do not accept DBNull.
            PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
            for (int i = 0; i < ds.RowCount; i++)
            {
                if ((DateTime)ds[i]["ActivityMonth"] == monthStart) value += (decimal)ds[i]["Amount"];
            }
            // If no record falls in the target month, the total shows 0 rather than the summed
            // value.
            e.Value = value;
        }

        private void viewBusinessUnitJobs_RowClick(object sender, RowClickEventArgs e)
        {
            // Acts only on a double-click of a row bound to an EMOrder that has a nonzero
            // ProjectID.
            if (e.Clicks != 2 || !(viewBusinessUnitJobs.GetRow(e.RowHandle) is EMOrder order) || order.ProjectID == 0) return;
            // The shared Functions.ProjectID is set before the project sub-window is opened.
            Functions.ProjectID = order.ProjectID;
            subs.OpenProjectSubWindow(order.ProjectID, "OrderEntry");
        }

        /// <summary>
        /// Produces one row per project completed in the loaded range. Each row is placed in its
        /// completion month and labelled by the current Group By choice.
        /// </summary>
        private DataTable BuildJobsClosed(List<EMProject> projects)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ActivityMonth", typeof(DateTime));
            dt.Columns.Add("GroupBy", typeof(string));
            dt.Columns.Add("Revenue", typeof(decimal));
            dt.Columns.Add("DirectCosts", typeof(decimal));
            dt.Columns.Add("BOMMarginDollars", typeof(decimal));
            dt.Columns.Add("ProjectID", typeof(int));

            // A null or unrecognised Group By value falls to the default branch.
            string groupBy = barGroupBy.EditValue as string;
            // Completion dates run up to, but not including, the day after the end date, so the
            // whole end day counts. Because loadedStartDate is nullable, the lifted comparison is
            // false when it is null and no project passes.
            DateTime closedBefore = loadedEndDate.AddDays(1);
            foreach (EMProject project in projects.Where(p => p.CompletedDate >= loadedStartDate && p.CompletedDate < closedBefore))
            {
                // A project with no orders gets a revenue of 0.
                decimal revenue = project.Orders.Sum(o => o.TotalSaleWithTax);
                string groupByValue;
                switch (groupBy)
                {
                    case "Project Type":
                        groupByValue = project.ProjectType;
                        break;
                    case "Company Type":
                        groupByValue = project.Company?.Type;
                        break;
                    default:
                        // Used for "Sales Division" and any other value; a project without a
                        // company gets a null group.
                        groupByValue = project.Company?.User1;
                        break;
                }
                // Direct costs are revenue less BOM profit. Example: revenue 10,000 and profit
                // 3,000 give direct costs 7,000 and margin 3,000.
                dt.Rows.Add(MonthOf(project.CompletedDate), groupByValue, revenue, revenue - project.CurrentBOMProfit, project.CurrentBOMProfit, project.ID);
            }
            return dt;
        }

        /// <summary>
        /// Applies only to ordinary value rows.
        /// </summary>
        private void pivotActivity_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
            if (e.RowField == null || e.RowValueType != PivotGridValueType.Value) return;
            string row = e.GetFieldValue(e.RowField) as string;
            // The four balance and summary rows get a light blue background. Because of the else,
            // they never get the green highlight.
            if (row == "Beginning" || row == "Gross Sales" || row == "Closings $" || row == "Ending")
            {
                e.Appearance.BackColor = Color.FromArgb(221, 235, 247);
            }
            else if (sender != pivotUnbilled && row != "Billings" && row != "Net Change" && e.Value is decimal value && value > 1000000)
            {
                e.Appearance.ForeColor = Color.FromArgb(0, 176, 80);
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the help guide page through Process.Start.
            System.Diagnostics.Process.Start("https://helpdocs.example/wiki/spaces/HelpGuide/pages/3233579011/Business+Unit+Dashboard");
        }

        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Must run first, because SelectGuideStep indexes _guideSteps.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized()
        {
            // The null check makes setup run once, so the flyout is built and the event handler
            // attached only once.
            if (_guideSteps != null) return;
            // Array order sets the step numbers shown and the Back and Next order.
            _guideSteps = new Guide[] { guideRun, guideFilters, guideGroupBy, guideOpenJobs, guideMonthsInQueue, guideUnbilled, guideCompanyType, guideRevenue, guideDirectCosts, guideBOMMargin, guideBOMMarginPercent, guideJobDetails };
            // Every step needs an entry here, or the flyout lookup throws.
            _guideText = new Dictionary<Guide, (string Title, string Description)>
            {
                [guideRun] = ("Run", "Choose a Start Date and End Date, then click Run to load every tab. The grids show whole months, from the month of the Start Date through the month of the End Date. The filters and Group By work on the loaded data, so changing them is instant and doesn't reload."),
                [guideFilters] = ("Filters", "Narrow every grid on all three tabs to the matching projects. Sales Division, Sales Territory and Company Type come from the project's company, Salesperson is the project's primary salesperson, and Project Type is the project's type. Tick one or more values, or leave a filter on [All] to include everything."),
                [guideGroupBy] = ("Group By", "Chooses the rows of the four Jobs Closed grids: Sales Division, Project Type or Company Type. It only affects the Jobs Closed tab."),
                [guideOpenJobs] = ("Open Jobs", "The backlog month by month. Beginning is the total of orders open at the start of the month, the project type rows and Gross Sales are orders booked in the month, Closings $ is orders on projects completed in the month, and Ending is what is still open at month end. In the Grand Total, Beginning is the first month's opening balance, Ending is the last month's closing balance, and the other rows are added up. Amounts over $1,000,000 are shown in bold green."),
                [guideMonthsInQueue] = ("Months in Job Queue", "Roughly how many months of work are in the backlog: the month's Ending balance divided by the average monthly closings over the trailing twelve months."),
                [guideUnbilled] = ("Open Install (Unbilled Amounts)", "What is still to be billed on open orders: the order total less customer invoices and unapplied deposits. Beginning and Ending are the unbilled balance at the start and end of the month, Gross Sales is orders booked in the month, Billings is invoices and unapplied deposits dated in the month, and Net Change is Gross Sales less Billings. The Grand Total works the same way as Open Jobs."),
                [guideCompanyType] = ("Sales by Company Type", "The same backlog as Open Jobs, with the orders booked in each month broken out by the company type of the project's company."),
                [guideRevenue] = ("Revenue", "On the Jobs Closed tab. Projects completed in the date range, by the Group By you chose and the month they were completed. Revenue is the total of the project's orders, including tax."),
                [guideDirectCosts] = ("Direct Costs", "Revenue less the project's current BOM profit."),
                [guideBOMMargin] = ("BOM Margin $", "The current BOM profit of the projects completed in the month."),
                [guideBOMMarginPercent] = ("BOM Margin %", "BOM Margin $ divided by Revenue, for each group and month and for the totals."),
                [guideJobDetails] = ("Job Details", "Every order behind the grids, so amounts can be checked. Invoiced, Unapplied Deposits and Unbilled are as of the end of the date range, and the footer totals each amount column. Use the find panel to search, and double-click an order to open it in its project.")
            };
            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // Keeps the step counter in step when the adorner selects a guide itself. Elements not
            // in the list (index -1) leave the counter unchanged.
            int index = Array.FindIndex(_guideSteps, g => g == e.Element);
            if (index >= 0) _currentGuideStep = index;
        }

        private void BuildGuideFlyout()
        {
            // Pixel sizes are scaled to the control's DPI.
            int pad = LogicalToDeviceUnits(12);
            _guideFlyout = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new Padding(pad)
            };
            // Controls docked to the top stack in reverse order of adding. Adding the title last
            // puts it on top, with the step, description and buttons below.
            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            PanelControl buttons = new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            SimpleButton skip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };
            // The lambdas read _currentGuideStep at click time, not at build time.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            skip.Click += (_, __) => CloseGuides();
            buttons.Controls.Add(_btnGuideBack);
            buttons.Controls.Add(new PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            // Next is added after the spacer, so it docks to the right edge first. The row reads
            // Skip on the left, then Back, the 6-pixel gap and Next on the right.
            buttons.Controls.Add(_btnGuideNext);
            buttons.Controls.Add(skip);
            _guideFlyout.Controls.Add(buttons);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index)
        {
            // Negative steps are ignored; going past the last step closes the guides, which is
            // what Finish does.
            if (index < 0) return;
            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }
            Guide guide = _guideSteps[index];
            // Set before selecting so the flyout query shows the right step.
            _currentGuideStep = index;
            // A target that is not a Control yields a null tab.
            Control target = guide.TargetElement as Control;
            // A target that is not a control inside one of the layout's tabs is selected directly;
            // otherwise its tab is selected first.
            LayoutControlGroup tab = target == null ? null : layoutControlBusinessUnit.GetItemByControl(target)?.Parent as LayoutControlGroup;
            if (tab == null)
            {
                adornerUIManagerGuides.SelectElement(guide);
                return;
            }
            // If the tab really changes, SelectedPageChanged queues the pivot fit ahead of the
            // action below, so pivots are sized before scrolling and selecting.
            tabbedGroupBusinessUnit.SelectedTabPage = tab;
            // Deferred: the grids lay their views out on the very paint that makes a tab active,
            // so they are intact only on the next message-loop pass.
            BeginInvoke(new Action(() =>
            {
                // Set again in case SelectedElementChanged moved the counter before this deferred
                // action ran.
                _currentGuideStep = index;
                // Scrolls the target into view before the adorner places the guide on it.
                layoutControlBusinessUnit.ScrollControlIntoView(target);
                adornerUIManagerGuides.SelectElement(guide);
            }));
        }

        private void CloseGuides()
        {
            // Only hides the guides; steps, texts and the flyout are kept for the next
            // walkthrough.
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Before setup nothing is supplied, and the adorner uses its default flyout.
            if (_guideSteps == null) return;
            int index = _currentGuideStep;
            var guideStep = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = guideStep.Title;
            // Step numbers are shown one-based, for example "Step 1 of 12".
            _lblGuideStep.Text = $"Step {index + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = guideStep.Description;
            _btnGuideBack.Enabled = index > 0;
            // On the last step Next reads Finish; clicking it asks for index Length, which closes
            // the guides.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";
            // Lays out the flyout so the vertically auto-sizing labels take their new text heights
            // before the height is measured.
            _guideFlyout.PerformLayout();
            // Height ends at the bottom of the button panel plus the flyout's bottom padding.
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
