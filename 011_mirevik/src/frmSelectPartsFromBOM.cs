/*
 * Lets the user pick line items or phases from a project's bills of materials and hands the chosen
 * rows back to the caller. On load, the project's parts are fetched into one grid and grouped by
 * option, phase and BOM. Switching the radio group to Phase swaps the grid's main view and fetches
 * the phases once, caching them in a field. Both views share the same style and sort handlers,
 * whose custom comparer orders options and phases by their sort fields rather than by name. The
 * add button collects the checked rows of whichever view is active into SelectedParts or
 * SelectedPhases and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;



namespace mirevik
{
    public partial class frmSelectPartsFromBOM : XtraForm
    {
        /// <summary>
        /// Project whose BOM content is listed; set once in the constructor and passed to both
        /// repository queries.
        /// </summary>
        int ProjectID;
        /// <summary>
        /// Parts fetched on load, kept so switching back to Line Item rebinds them without another
        /// query.
        /// </summary>
        private List<EMPart> parts;
        /// <summary>
        /// Phase cache, null until the first successful phase load; a failed load leaves it null,
        /// so the next switch to Phase queries again.
        /// </summary>
        private List<EMPhase> phases; 

        private DevExpress.XtraLayout.LayoutControl layoutControlAddFromBOM;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Grid_Template.GridTemplateControl gridTemplateAddFromBOM;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnAddSelectedParts;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdd;
        private DevExpress.XtraGrid.GridControl gridAddPartsFromBOM;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAddPartsFromBOM;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSelectParts;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsID;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsMFGPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsInternalPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsPriceEach;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsTotalPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsOptionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsPhaseName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsBOMName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsOptionSort;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPartsPhaseSort;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAddPhasesFromBOM;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesID;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesTax;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesOptionName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesOptionSort;
        private DevExpress.XtraGrid.Columns.GridColumn colAddPhasesPhaseSort;
        private DevExpress.XtraEditors.RadioGroup radioSelectBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelectBy;

        /// <summary>
        /// Set only when the dialog closes with OK from the line item view; a caller should check
        /// DialogResult and then read whichever of the two lists is non-null.
        /// </summary>
        public List<EMPart> SelectedParts { get; private set; }
        /// <summary>
        /// Set only when the dialog closes with OK from the phase view.
        /// </summary>
        public List<EMPhase> SelectedPhases { get; private set; }

        /// <summary>
        /// Only stores the project id; no data is fetched until the Load event runs.
        /// </summary>
        public frmSelectPartsFromBOM(int projId)
        {
            InitializeComponent();

            ProjectID = projId;
        }

        /// <summary>
        /// Runs once when the form loads: queries the parts, binds them, applies the Option &gt;
        /// Phase &gt; BOM grouping and sizes columns to their content. A failure shows a message
        /// box and leaves the grid empty; the loading panel is hidden either way.
        /// </summary>
        private async void frmSelectPartsFromBOM_Load(object sender, EventArgs e)
        {
            viewAddPartsFromBOM.LoadingPanelVisible = true;
            try
            {
                // The context lives only for this query; the returned list stays bound to the grid
                // after the context is disposed.
                using (var context = new EMDataContext())
                {
                    var partRepo = new EMPartRepository(context);
                    parts = await partRepo.GetPartsToAddFromBOMAsync(ProjectID);
                    gridAddPartsFromBOM.DataSource = parts;
                    ShowAsOptionPhaseBOM();
                    viewAddPartsFromBOM.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error loading parts from BOM: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                viewAddPartsFromBOM.LoadingPanelVisible = false;
            }
        }

        private async Task LoadPhases()
        {
            viewAddPhasesFromBOM.LoadingPanelVisible = true;
            // Disabling the radio group keeps the user from switching views while the query is
            // awaited; the finally block re-enables it even when loading fails.
            this.radioSelectBy.Enabled = false;
            try
            {


                if (phases == null)
                {
                    using (var context = new EMDataContext())
                    {
                        var repo = new EMPhaseRepository(context);
                        phases = await repo.GetPhasesToAddFromBOMAsync(ProjectID);
                    }
                }

                // Bound after radioSelectBy_EditValueChanged has made viewAddPhasesFromBOM the
                // main view, so the list is shown through the phase columns.
                gridAddPartsFromBOM.DataSource = phases;

                ShowAsOptionPhase();

                viewAddPhasesFromBOM.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Error loading phases from BOM: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                viewAddPhasesFromBOM.LoadingPanelVisible = false;
                this.radioSelectBy.Enabled = true;
            }
        }

        /// <summary>
        /// Groups phases by option only and orders rows inside each group by PhaseSort, then Name.
        /// Groups are left expanded, unlike in the parts view. Any column lookup may return null,
        /// and each step that uses a missing column is skipped.
        /// </summary>
        private void ShowAsOptionPhase()
        {
            var v = this.viewAddPhasesFromBOM;

            var optionCol = v.Columns.ColumnByFieldName("Option.Name");
            var phaseSortCol = v.Columns.ColumnByFieldName("PhaseSort");
            var nameCol = v.Columns.ColumnByFieldName("Name"); // fallback

            v.BeginUpdate();
            try
            {
                // BeginSort and EndSort batch the grouping and sort changes, so the rows are
                // regrouped once when EndSort runs.
                v.BeginSort();
                try
                {
                    v.ClearGrouping();
                    v.SortInfo.Clear();

                    // GROUP by Option only
                    if (optionCol != null)
                    {
                        optionCol.GroupIndex = 0;
                        // Custom mode sends option ordering through
                        // viewAddPartsFromBOM_CustomColumnSort, which ranks options by
                        // Option.OptionSort instead of alphabetically.
                        optionCol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        v.SortInfo.Add(optionCol, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    // ORDER rows inside groups by PhaseSort ascending (as standalone sorts)
                    if (phaseSortCol != null)
                        v.SortInfo.Add(phaseSortCol, DevExpress.Data.ColumnSortOrder.Ascending);

                    if (nameCol != null)
                        v.SortInfo.Add(nameCol, DevExpress.Data.ColumnSortOrder.Ascending);
                }
                finally
                {
                    v.EndSort();
                }

                // The phase view opens with no rows checked.
                v.ClearSelection();
                v.ExpandAllGroups();
            }
            finally
            {
                v.EndUpdate();
            }
        }

        /// <summary>
        /// Builds a three-level tree of Option, Phase and BOM and collapses it. The user then
        /// expands groups or ticks whole groups through the group-row check boxes. Three levels is
        /// the most that viewAddPartsFromBOM_GroupLevelStyle handles; adding a fourth grouping
        /// level would reach its default branch.
        /// </summary>
        private void ShowAsOptionPhaseBOM()
        {
            var v = this.viewAddPartsFromBOM;

            var optionCol = v.Columns.ColumnByFieldName("Option.Name");
            var phaseCol = v.Columns.ColumnByFieldName("Phase.Name");
            var bomCol = v.Columns.ColumnByFieldName("BOM.Name");
            var priorityCol = v.Columns.ColumnByFieldName("Priority");

            v.BeginUpdate();
            try
            {
                v.BeginSort();
                try
                {
                    v.ClearGrouping();
                    v.SortInfo.Clear();

                    // Groups
                    if (optionCol != null) optionCol.GroupIndex = 0;
                    if (phaseCol != null) phaseCol.GroupIndex = 1;
                    if (bomCol != null) bomCol.GroupIndex = 2;

                    // ORDER (group headers + rows)
                    if (optionCol != null)
                    {
                        // Option and phase group headers are ordered by their OptionSort and
                        // PhaseSort values through the custom comparer.
                        optionCol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        v.SortInfo.Add(optionCol, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    if (phaseCol != null)
                    {
                        phaseCol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        v.SortInfo.Add(phaseCol, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    if (priorityCol != null)
                    {
                        // Priority also goes through the custom comparer, which compares it as a
                        // 16-bit integer rather than as display text.
                        priorityCol.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                        v.SortInfo.Add(priorityCol, DevExpress.Data.ColumnSortOrder.Ascending);
                    }

                    if (bomCol != null)
                        v.SortInfo.Add(bomCol, DevExpress.Data.ColumnSortOrder.Ascending);
                }
                finally
                {
                    v.EndSort();
                }

                v.ClearSelection();

                v.CollapseAllGroups();
            }
            finally
            {
                v.EndUpdate();
            }
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private async void radioSelectBy_EditValueChanged(object sender, EventArgs e)
        {
            // Unbinding first leaves the grid empty while the phases are loading.
            gridAddPartsFromBOM.DataSource = null;
            if (this.radioSelectBy.EditValue?.ToString() == "Phase")
            {
                this.gridAddPartsFromBOM.MainView = this.viewAddPhasesFromBOM;
                this.layoutGroupSelectParts.Text = "Select Phases To Add From BOM";
                this.btnAddSelectedParts.Text = "Add Selected Phases";
                await LoadPhases();
            }
            else
            {
                this.gridAddPartsFromBOM.MainView = this.viewAddPartsFromBOM;
                this.layoutGroupSelectParts.Text = "Select Parts To Add From BOM";
                this.btnAddSelectedParts.Text = "Add Selected Parts";
                // The cached parts are rebound without rerunning ShowAsOptionPhaseBOM; the view
                // keeps the grouping it was given on load.
                this.gridAddPartsFromBOM.DataSource = parts;
            }

               
        }

        /// <summary>
        /// Reads the selection from whichever view is currently the grid's MainView, so only one of
        /// SelectedParts or SelectedPhases is filled per close.
        /// </summary>
        private void btnAddSelectedParts_Click(object sender, EventArgs e)
        {
            if (this.gridAddPartsFromBOM.MainView == this.viewAddPhasesFromBOM)
            {
                // Group rows have negative handles and can be checked through their selectors.
                // Keeping only h >= 0 leaves data rows, and the as-cast drops any row that is not
                // an EMPhase.
                var selectedPhases = this.viewAddPhasesFromBOM.GetSelectedRows()
                    .Where(h => h >= 0)
                    .Select(h => this.viewAddPhasesFromBOM.GetRow(h) as EMPhase)
                    .Where(p => p != null)
                    .ToList();
                if (selectedPhases.Count == 0)
                {
                    XtraMessageBox.Show("No phases selected to add.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SelectedPhases = selectedPhases;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Same filtering as the phase branch: group-row handles are skipped and only
                // EMPart rows are kept.
                var selectedParts = this.viewAddPartsFromBOM.GetSelectedRows()
                    .Where(h => h >= 0)
                    .Select(h => this.viewAddPartsFromBOM.GetRow(h) as EMPart)
                    .Where(p => p != null)
                    .ToList();
                if(selectedParts == null || selectedParts.Count == 0)
                {
                    XtraMessageBox.Show("No parts selected to add.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SelectedParts = selectedParts;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            
        }

        /// <summary>
        /// Shared by both views. Each group level gets a faint tint of a skin fill color: an alpha
        /// of 22 out of 255 is roughly 9 percent opacity. Top-level option headers are also set in
        /// bold.
        /// </summary>
        private void viewAddPartsFromBOM_GroupLevelStyle(object sender, GroupLevelStyleEventArgs e)
        {
            AppearanceObject levelColor = e.LevelAppearance;
            levelColor.Options.UseBackColor = true;
            levelColor.Options.UseFont = true;


            switch (e.Level)
            {
                case 0:
                    levelColor.BackColor = Color.FromArgb(22, DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary);
                    break;
                case 1:
                    levelColor.BackColor = Color.FromArgb(22, DevExpress.LookAndFeel.DXSkinColors.FillColors.Question);
                    break;
                case 2:
                    levelColor.BackColor = Color.FromArgb(22, DevExpress.LookAndFeel.DXSkinColors.FillColors.Success);
                    break;
                default:
                    // Reached only with a fourth nesting level; both views group to at most index
                    // 2.
                    throw new System.InvalidOperationException();
            }
            levelColor.Font = e.Level == 0 ? new Font(levelColor.Font, System.Drawing.FontStyle.Bold) : levelColor.Font;

        }

        /// <summary>
        /// Shared by both views. Negative handles belong to group rows and are left with their
        /// default look.
        /// </summary>
        private void viewAddPartsFromBOM_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = (GridView)sender;
            if (e.RowHandle < 0) return;

            // If the row is selected, keep the view's normal row colors
            if (view.IsRowSelected(e.RowHandle))
            {
                // For checked rows, high priority lets this appearance replace the selection
                // colors, so the check box alone shows which rows are selected.
                e.HighPriority = true;                   // ensure ours wins
                e.Appearance.Assign(view.Appearance.Row); // base colors from the View
                                                          // make sure colors will be used even when skins try to use their own
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseForeColor = true;

            }
        }

        /// <summary>
        /// Handles three field names. For any other column in custom sort mode, e.Handled stays
        /// false and the grid falls back to its default comparison.
        /// </summary>
        private void viewAddPartsFromBOM_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            var v = (GridView)sender;

            if (e.Column.FieldName == "Priority")
            {
                // Nulls map to short.MinValue, so in ascending order a part with no priority sorts
                // before parts with priority -5, 0 or 3.
                static short ToI16(object o) => o == null ? short.MinValue : Convert.ToInt16(o);

                var p1 = ToI16(e.Value1);
                var p2 = ToI16(e.Value2);

                e.Result = p1.CompareTo(p2);
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Option.Name")
            {
                // ORDER TO SORT BY

                e.Result = CompareBySortKeyThenName(v, e, "Option.OptionSort");
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Phase.Name")
            {
                // ORDER TO SORT BY
                e.Result = CompareBySortKeyThenName(v, e, "Phase.PhaseSort");
                e.Handled = true;
                
            }
        }

        /// <summary>
        /// Receives list source indices, so the sort keys are read from the underlying data rows
        /// rather than the visible rows. A nonzero comparison of the keys decides; only equal keys
        /// fall through to the names.
        /// </summary>
        private static int CompareBySortKeyThenName(GridView v, CustomColumnSortEventArgs e, string sortFieldName)
        {   
            // Primary compare: the explicit sort field, numerically when both keys are numbers
            string s1 = GetSortKey(v, e.ListSourceRowIndex1, sortFieldName);
            string s2 = GetSortKey(v, e.ListSourceRowIndex2, sortFieldName);
            int c;
            // Keys are compared as numbers only when both parse: "9" against "10" gives 9 < 10,
            // where an ordinal text comparison would put "10" first. If either key is blank or
            // non-numeric, both are compared as case-insensitive text, so "" sorts before any
            // non-empty key.
            if (decimal.TryParse(s1, out var n1) && decimal.TryParse(s2, out var n2))
                c = n1.CompareTo(n2);
            else
                c = string.Compare(s1, s2, StringComparison.OrdinalIgnoreCase);
            if (c != 0) return c;

            // Tie-breaker: the displayed text
            string a = (e.Value1 ?? "").ToString();
            string b = (e.Value2 ?? "").ToString();
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A negative index or a null cell yields "". Values are trimmed so that padded and
        /// unpadded keys compare equal in the text branch.
        /// </summary>
        private static string GetSortKey(GridView v, int listSourceRowIndex, string fieldName)
        {
            if (listSourceRowIndex < 0) return "";
            var value = v.GetListSourceRowCellValue(listSourceRowIndex, fieldName);
            return value == null ? "" : value.ToString().Trim();
        }
    }
}
