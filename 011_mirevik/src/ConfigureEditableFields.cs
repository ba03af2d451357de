/*
 * Lets a user pick a column of a host grid view, the database table and identity column it writes
 * to, an optional application right and an optional drop-down list, and stores that choice as an
 * editable-field record. On load it indexes the host grid's main view and every level template in
 * its level tree by name, fills the pickers, and reads drop-down list names and rights from the
 * database. Saving inserts or updates the record, updates the list shared with the caller, then
 * unlocks the column in the matching views and, when a list is chosen, attaches a combo box of
 * that list's values. Deleting removes the record and locks the column again. A double-clicked row
 * loads into the pickers and turns Save into an update until the fields are cleared.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ConfigureEditableFields : XtraUserControl
    {
        private readonly GridControl _grid;
        private readonly GridView _mainView;
        private readonly string _gridName;
        /// <summary>
        /// Maps a display key to its view: "(Main)" for the host's main view, otherwise the
        /// relation name of a level node. Lookups ignore case, so "Orders" and "orders" are one key
        /// and the later view overwrites the earlier.
        /// </summary>
        private readonly Dictionary<string, ColumnView> _viewsByName =
    new Dictionary<string, ColumnView>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Holds the same list object the caller passed in, so rows added or removed here also show
        /// up in the caller's list.
        /// </summary>
        private BindingList<EMEditableField> _configuredFields = new BindingList<EMEditableField>();
        /// <summary>
        /// Falls back to 0 when no user is logged in or the user has no default division; used when
        /// a view yields no division of its own.
        /// </summary>
        private int _corpDivID = Globals.LoggedInUser?.DefaultDivision?.ID ?? 0;
        /// <summary>
        /// 0 means Save inserts a new record; any other value is the ID of the record loaded by a
        /// double-click, which Save then updates.
        /// </summary>
        private int _currentEditableFieldID;

        public ConfigureEditableFields(GridControl curGrid, GridView view, string name, ref BindingList<EMEditableField> configuredFields)
        {
            InitializeComponent();
            _grid = curGrid;
            _mainView = view;
            _gridName = name;
            _configuredFields = configuredFields;

            // Binds the upper grid to the shared list, so changes to that list show once the data
            // source is refreshed.
            gridEditableFields.DataSource = _configuredFields;

            gridEditableFields.RefreshDataSource();

        }
        private async void ConfigureEditableFields_Load(object sender, EventArgs e)
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // The view index must be built before the combo is filled, because selecting index
                // 0 there fires cboGridView_SelectedIndexChanged, which reads _viewsByName.
                BuildViewListFromLevelTree(_grid, _mainView);
                PopulateViewLevelsCombo();
                LoadDatabaseTables();
                // Both database loads share the one context, which stays alive until both awaits
                // finish.
                await LoadDropDownLists(context);
                await LoadApplicationRights(context);
            }
        }
        private void LoadConfigurableColumns()
        {
            cboGridColumns.Properties.Items.Clear();
            // With no view selected the column picker is left empty.
            if (cboGridView.SelectedIndex < 0) return;

            // cboGridView contains names, so look up the actual view
            string selectedName = cboGridView.SelectedItem?.ToString();
            if (selectedName == null || !_viewsByName.TryGetValue(selectedName, out var v)) return;
            // A view with no columns yet gets them generated from its data source, so its fields
            // can be offered.
            if (v.Columns.Count == 0) v.PopulateColumns();

            foreach (GridColumn col in v.Columns)
            {
                bool isEditable = col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly;
                bool isCalculated = !string.IsNullOrWhiteSpace(col.UnboundExpression);
                bool isUnbound = col.UnboundType != UnboundColumnType.Bound;

                // Only plain bound columns that are not already editable are offered; a column
                // counts as editable only when AllowEdit is true and ReadOnly is false, so a
                // column with AllowEdit true but ReadOnly true is still offered.
                if (!isEditable && !isCalculated && !isUnbound)
                {
                    // The caption is shown when present, but the stored value is always the field
                    // name, which Save later reads back from the item.
                    string displayName = string.IsNullOrWhiteSpace(col.Caption) ? col.FieldName : col.Caption;
                    cboGridColumns.Properties.Items.Add(
                        new ImageComboBoxItem(displayName, col.FieldName));
                }
            }
            cboDatabaseTable.Properties.Sorted = true;
        }
        private void LoadDatabaseTables()
        {
            // Every DbSet<> property on the data context becomes one table name, taken from the
            // property name and sorted alphabetically; for example a property "Users" of type
            // DbSet<EMUser> is listed as "Users".
            var tableNames = typeof(EMDataContext).GetProperties()
               .Where(p => p.PropertyType.IsGenericType &&
                           p.PropertyType.GetGenericTypeDefinition() == typeof(Microsoft.EntityFrameworkCore.DbSet<>))
               .Select(p => p.Name)              // grab the property name
               .OrderBy(n => n)
               .Select(n => (object)n)
               .ToList();

            cboDatabaseTable.Properties.Items.Clear();
            cboDatabaseTable.Properties.Items.AddRange(tableNames);
            cboDatabaseTable.Properties.Sorted = true;
        }
        private async Task LoadDropDownLists(EMDataContext context)
        {
            // Clearing first keeps the list from doubling when the load runs again.
            cboDropDownList.Properties.Items.Clear();
            var ddlRepo = new EMDropDownValues(context);
            var ddlNames = await ddlRepo.GetAllDropDownListNamesAsync();

            foreach (var name in ddlNames)
            {
                cboDropDownList.Properties.Items.Add(name);
            }
        }
        private async Task LoadApplicationRights(EMDataContext context)
        {
            var userRepo = new EMUserRepository(context);
            var rights = await userRepo.GetAllRightsForDropDownAsync();

            // The lookup popup shows the Name and Description of each right.
            var rightCols = new[]
            {
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("Description")
            };

            // Rights are keyed by ID and display Name in the editor.
            subs.LoadDevExpressDropDown(
                cboRight,
                rights,
                rightCols,
                "ID",
                "Name",
                0);

            cboRight.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            // HideTextEditor stops typing in the editor, so a right can only be chosen from the
            // popup list.
            cboRight.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }
        private void cboGridView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the view refills the column picker from that view's columns.
            LoadConfigurableColumns();
        }
        private void cboDatabaseTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The ID field is cleared first so a deselected or column-less table leaves it blank.
            txtIDField.Text = string.Empty;

            if (cboDatabaseTable.SelectedIndex < 0)
                return;

            // The name is bracketed with each ] doubled, so "Order]s" becomes [Order]]s]; the
            // WHERE 1=0 filter matches no rows, so only the table's column layout comes back.
            string tableName = cboDatabaseTable.SelectedItem.ToString();

            // Build the query - a schema-only read is the cheapest way to get column info
            string sql = $"SELECT * FROM [{tableName.Replace("]", "]]")}] WHERE 1=0";

            var dt = subs.CreateDataTable(sql);   // zero rows, but full column metadata

            if (dt.Columns.Count > 0)
            {
                // ID column is always position 0 in your tables
                txtIDField.Text = dt.Columns[0].ColumnName;
            }
        }
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // A column, a table, an ID column and a grid name are required; the right and the
            // drop-down list may be left empty.
            if (string.IsNullOrEmpty(cboGridColumns.Text)
                    || cboDatabaseTable.SelectedIndex < 0
                    || string.IsNullOrWhiteSpace(txtIDField.Text)
                    || string.IsNullOrWhiteSpace(_gridName))
            {
                XtraMessageBox.Show("Required fields are missing.");
                return;
            }

            // Is null when no right is picked, which stores a null right ID. A row loaded by a
            // double-click holds its right object rather than its ID.
            var selectedRight = cboRight.GetSelectedDataRow() as EMApplicationRight ?? cboRight.EditValue as EMApplicationRight;

            // The column name comes from the combo item's value, the field name, or, when
            // EditValue holds a plain string such as one set by a double-click, from that string.
            var newConfig = new EMEditableField
            {
                ColumnName = (cboGridColumns.EditValue as ImageComboBoxItem)?.Value?.ToString() ?? Convert.ToString(cboGridColumns.EditValue),
                GridName = _gridName,
                DropDownList = cboDropDownList.SelectedIndex >= 0
                            ? cboDropDownList.SelectedItem.ToString()
                            : null,
                ApplicationRightId = selectedRight?.ID ?? (cboRight.EditValue as int?),
                UpdateTable = cboDatabaseTable.SelectedItem.ToString(),
                UpdateIdentityColumn = txtIDField.Text,
                Band = null,
                ApplicationRight = selectedRight
            };

            using (var context = new EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString,
                                               jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
            {
                var editRepo = new EMEditableFieldsRepository(context);

                // The ID decides the path: 0 adds a new record and appends the saved copy the
                // repository returns, which carries its new ID.
                if (_currentEditableFieldID == 0)
                {
                    var saved = await editRepo.AddAsync(newConfig);
                    _configuredFields.Add(saved);
                }
                else
                {
                    // The update keeps the loaded record's ID, then replaces the old list entry
                    // with the new object, so the edited row moves to the end of the grid.
                    newConfig.ID = _currentEditableFieldID;
                    await editRepo.SaveAsync(newConfig);

                    var oldConfig = _configuredFields.Where(c => c.ID == _currentEditableFieldID).FirstOrDefault();  
                    _configuredFields.Remove(oldConfig);
                    _configuredFields.Add(newConfig);
                }

                // The grid is refreshed here because the shared list was changed directly.
                gridEditableFields.RefreshDataSource();
            }

            // ----- update the currently configured grid view levels on the fly -----
            string viewKey = cboGridView.SelectedItem?.ToString();  
            // Uses the view still selected in cboGridView, which ClearFields does not reset, so
            // the column is unlocked in that view and its sibling levels.
            ApplyEditabilityToLevel(viewKey, newConfig.ColumnName, true);

            // then create the dropdown for the view overall in terms of all levels
            if (!string.IsNullOrEmpty(newConfig.DropDownList))
            {
                // Now apply to every view level that has this column
                foreach (ColumnView v in _grid.ViewCollection.OfType<ColumnView>())
                {
                    // Build the RIC on the fly
                    RepositoryItem ric =
                        await BuildRepositoryComboBox(newConfig.DropDownList, v);

                    // Views that lack this field are skipped; each other view gets its own combo
                    // box built from a separate database query.
                    var col = v.Columns.ColumnByFieldName(newConfig.ColumnName);
                    if (col == null) continue;

                    // The whole view is made editable as well, since a combo editor on a read-only
                    // view could not be used.
                    v.OptionsBehavior.ReadOnly = false;
                    v.OptionsBehavior.Editable = true;
                    col.ColumnEdit = ric;
                }
            }

            // Resetting the fields also sets the ID back to 0, so the next Save inserts.
            ClearFields();
        }
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            // Acts on the focused row of the upper grid, whether or not it was double-clicked.
            var selectedField = viewEditableFields.GetFocusedRow() as EMEditableField;

            if (selectedField == null)
            {
                XtraMessageBox.Show("No field selected to delete.\n\n" +
                                "Double-click a row first to select it.");
                return;
            }

            var result = XtraMessageBox.Show(
                $"Remove editable config for {selectedField.ColumnName}?",
                "Confirm Removal",
                MessageBoxButtons.YesNo);

            if (result != DialogResult.Yes)
                return;

            using (var context = new EMDataContext(Globals.ConnectionString,
                                               Globals.LoggedInUser.ID))
            {
                var editRepo = new EMEditableFieldsRepository(context);
                // The record is deleted from the database before the grid is touched, so a failing
                // delete leaves the row in place.
                await editRepo.DeleteAsync(selectedField.ID);
            }
            // If the deleted record was loaded for editing, Save goes back to insert mode.
            if (_currentEditableFieldID == selectedField.ID)
                _currentEditableFieldID = 0;

            // ------------------------------------------------------------------
            //   UNDO LIVE EDITABILITY ON THE IMPACTED GRID
            // ------------------------------------------------------------------
            string viewKey = cboGridView.SelectedItem?.ToString();
            // Locks the column again in the selected view and its siblings, the reverse of what
            // Save does.
            ApplyEditabilityToLevel(viewKey, selectedField.ColumnName, false);

            // ------------------------------------------------------------------
            //   REMOVE ROW FROM MEMORY + GRID
            // ------------------------------------------------------------------
            viewEditableFields.DeleteRow(viewEditableFields.FocusedRowHandle);
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearFields();
        }
        private void viewEditableFields_RowClick(object sender, RowClickEventArgs e)
        {
            // Only double-clicks on data rows load the record; negative row handles such as group
            // rows are ignored.
            if (e.Clicks >= 2 && e.RowHandle > -1)
            {
                var col = viewEditableFields.GetRow(e.RowHandle) as EMEditableField;
                if (col == null) return;

                // Fill the fields with the selected row's values
                cboDatabaseTable.EditValue = col.UpdateTable;
                cboGridColumns.EditValue = col.ColumnName;
                cboDropDownList.EditValue = col.DropDownList;
                // The right object itself, not its ID, is put in the editor; Save reads it back
                // through the EditValue cast.
                cboRight.EditValue = col.ApplicationRight;

                // Store for later UPDATE instead of INSERT
                _currentEditableFieldID = col.ID;
            }
        }
        /// <summary>
        /// Empties every input except the view picker and returns to insert mode.
        /// </summary>
        private void ClearFields()
        {
            cboDatabaseTable.EditValue = null;
            cboGridColumns.EditValue = null;
            cboRight.EditValue = null;
            cboDropDownList.EditValue = null;
            txtIDField.Text = string.Empty;
            _currentEditableFieldID = 0;
        }
        private bool TryGetView(string viewKey, out ColumnView view)
        {
            view = null;
            // Returns false with a null view for a blank key or a key with no entry in the index.
            return !string.IsNullOrWhiteSpace(viewKey) && _viewsByName.TryGetValue(viewKey, out view);
        }
        private GridColumn FindOrPopulateColumn(ColumnView view, string fieldName)
        {
            // A view with no columns gets them generated first; the result is null when the field
            // does not exist in the view.
            if (view.Columns.Count == 0)
                view.PopulateColumns();
            return view.Columns.ColumnByFieldName(fieldName);
        }
        private void ApplyEditabilityToLevel(string viewKey, string fieldName, bool editable)
        {
            // the triggering view itself
            if (!TryGetView(viewKey, out ColumnView current))
                return;

            var currentCol = FindOrPopulateColumn(current, fieldName);
            if (currentCol != null)
            {
                // Wrapping the change in BeginUpdate and EndUpdate repaints the grid once, and
                // finally makes sure EndUpdate runs even if a setting throws.
                current.GridControl.BeginUpdate();
                try
                {
                    // The three options move together: editable true gives ReadOnly false,
                    // AllowEdit true and AllowFocus true, and false reverses all three.
                    currentCol.OptionsColumn.ReadOnly = !editable;
                    currentCol.OptionsColumn.AllowEdit = editable;
                    currentCol.OptionsColumn.AllowFocus = editable;
                }
                finally
                {
                    current.GridControl.EndUpdate();
                }
            }

            // any other view with the same relation suffix
            string parentName = current.LevelName;
            foreach (ColumnView v in _grid.ViewCollection.OfType<ColumnView>())
            {
                if (v == current) continue;

                // A view matches when it shares the selected view's level name, or, when that name
                // is empty, when it is the host's main view.
                bool isSiblingOrParent = parentName == v.LevelName
                                      || (string.IsNullOrEmpty(parentName) && v == _mainView);
                if (!isSiblingOrParent) continue;

                var col = FindOrPopulateColumn(v, fieldName);
                if (col == null) continue;

                v.GridControl.BeginUpdate();
                try
                {
                    col.OptionsColumn.ReadOnly = !editable;
                    col.OptionsColumn.AllowEdit = editable;
                    col.OptionsColumn.AllowFocus = editable;
                }
                finally
                {
                    v.GridControl.EndUpdate();
                }
            }
        }
        private async Task<RepositoryItemComboBox> BuildRepositoryComboBox(string DropDownListName, ColumnView v)
        {
            // 1. Get parent ID for this grid level (null for master)
            var gridCorpDivId = TryGetCorporateDivisionId(v);
            // A view that has no division of its own uses the user's default division.
            int corpDivID = gridCorpDivId ?? _corpDivID;

            // A new context is opened for each call, so saving a list across several views runs
            // one query per view.
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var ddlRepo = new EMDropDownValues(context);
                // Values are loaded for the named list and the division found for this view or the
                // fallback division.
                var values = await ddlRepo.GetActiveDropDownValues(DropDownListName, corpDivID);

                var box = new RepositoryItemComboBox();
                box.Items.AddRange(values);
                box.NullText = "";  // same as existing grids
                return box;
            }
        }
        /// <summary>
        /// Looks up the corporate division of the view's focused row, first through columns, then
        /// by reflection on the row object, and returns null when neither yields an int.
        /// </summary>
        private int? TryGetCorporateDivisionId(ColumnView view)
        {
            // (1) Does this level have its own key column?
            var candidate = new[] { "CorporateDivisionID", "EMCorporateDivision.ID" };
            // Both field names are tried in order; a cell value such as "42" is parsed to 42,
            // while null, DBNull or text that is not a number moves on to the next name.
            foreach (var id in candidate)
            {
                var col = view.Columns.ColumnByFieldName(id);
                if (col == null) continue;

                object rawValue = view.GetRowCellValue(view.FocusedRowHandle, col);
                if (rawValue != null && rawValue != DBNull.Value &&
                    int.TryParse(rawValue.ToString(), out int corpId))
                    return corpId;
            }

            // (2) Fall-back: read the *current row object* directly
            var detailRow = view.GetRow(view.FocusedRowHandle);

            // If the detail row is an EMCorporateDivision you’re already inside the right scope
            if (detailRow != null)
            {
                var scalar = detailRow.GetType()
                                       .GetProperty("CorporateDivisionID");
                // Only an int property is used, so a nullable or string CorporateDivisionID falls
                // through to the navigation property.
                if (scalar != null && scalar.PropertyType == typeof(int))
                    return (int)scalar.GetValue(detailRow);

                // fall-back for nav properties
                var navProp = detailRow.GetType().GetProperty("EMCorporateDivision");
                if (navProp != null)
                {
                    var navValue = navProp.GetValue(detailRow);
                    // The navigation object's ID is read from a property named ID, or Id if there
                    // is none, and must also be an int.
                    var idProp = navValue?.GetType().GetProperty("ID") ??
                                     navValue?.GetType().GetProperty("Id");
                    if (idProp != null && idProp.PropertyType == typeof(int))
                        return (int)idProp.GetValue(navValue);
                }
            }

            // A null result makes the caller use the user's default division ID.
            return null;    // top-level corporate list itself
        }
        private void BuildViewListFromLevelTree(GridControl grid, GridView mainView)
        {
            // Clearing first keeps the index from holding views of an earlier build.
            _viewsByName.Clear();

            // The main view takes the fixed key "(Main)", which is also the first key offered in
            // the view picker.
            _viewsByName["(Main)"] = mainView;               // the base grid itself

            // Walks the whole level tree depth first, so nested detail levels are indexed too.
            foreach (GridLevelNode node in grid.LevelTree.Nodes)
                CollectLevelNode(node);
        }
        private void CollectLevelNode(GridLevelNode node)
        {
            // name = relation name, or a blank-name fallback so it’s always unique
            string key = string.IsNullOrWhiteSpace(node.RelationName)
                         ? "(unnamed relation)"
                         : node.RelationName;

            // Only level templates that are column views are stored; nodes with another kind of
            // view are skipped, but their children are still visited.
            if (node.LevelTemplate is ColumnView cv)
                _viewsByName[key] = cv;

            foreach (GridLevelNode child in node.Nodes)
                CollectLevelNode(child);
        }
        private void PopulateViewLevelsCombo()
        {
            cboGridView.Properties.Items.Clear();
            foreach (var rel in _viewsByName.Keys)
                cboGridView.Properties.Items.Add(rel);

            // Selecting the first entry fires SelectedIndexChanged, which fills the column picker
            // for that view.
            if (cboGridView.Properties.Items.Count > 0)
                cboGridView.SelectedIndex = 0;
        }
    }
}
