/*
 * Loads a chosen Excel sheet, Access table or delimited text file into a grid and lets the user
 * map each import field to a file column or a fixed value. The file is read on a worker thread
 * through Task.Run, using values copied from the controls beforehand. Read-only result columns are
 * then placed at the front of the data, any earlier validation results are cleared, and the file's
 * column names become the choices in the map editor. A saved map is applied if one is selected;
 * otherwise automatic matches are merged into the existing map rows. The map grid picks each value
 * cell's editor from the row's source and field kind, and option check boxes drive required-field
 * bolding and the locking of inventory rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using mirevik.CustomizableLayoutControl;
using mirevik.Grid_Template;
using mirevik.Import;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace mirevik.MasterParts.PartImport
{
    public partial class ctlPartImport : XtraUserControl
    {
        private const string ActionColumn = "Import Action";
        private const string CostColumn = "Import Cost";
        private const string PriceColumn = "Import Price Each";
        private const string DiscountColumn = "Import MFG Disc %";
        private const string MarginColumn = "Import Margin %";
        private const string MarkupColumn = "Import Markup %";

        private readonly PartImportRunner runner;
        /// <summary>
        /// One row per PartImportMap definition, in definition order, bound as the map grid's data
        /// source. ShowMap and MergeAutoMap change the rows in place and BuildMap reads them back,
        /// so the grid needs RefreshData after bulk changes.
        /// </summary>
        private readonly BindingList<PartImportMapRow> mapRows;
        private readonly RepositoryItemTextEdit repoText;
        private readonly RepositoryItemCheckEdit repoBool;
        /// <summary>
        /// Its Items hold the current file's column names, excluding result columns. They serve
        /// both as the editor for Column-source rows and as the list SourceColumns returns.
        /// </summary>
        private readonly RepositoryItemComboBox repoColumns;
        private readonly RepositoryItemLookUpEdit repoVendor;
        private readonly RepositoryItemComboBox repoManufacturer;
        private readonly RepositoryItemComboBox repoProductLine;
        /// <summary>
        /// Keyed by drop-down list name, ignoring case. EditorFor falls back to plain text when a
        /// definition names a list with no entry here.
        /// </summary>
        private readonly Dictionary<string, RepositoryItemComboBox> repoLists;

        /// <summary>
        /// The loaded data with the result columns at the front; replaced on every successful load.
        /// </summary>
        private DataTable table;
        /// <summary>
        /// Both validation lists are set to null whenever new data loads, so results from an
        /// earlier table are not kept for a different one.
        /// </summary>
        private List<DataRow> validatedDataRows;
        private List<EMPartImportRow> validatedRows;
        /// <summary>
        /// Cancelled from the Disposed handler set up in the constructor.
        /// </summary>
        private CancellationTokenSource importCancellation;
        private bool loadingMaps;

        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        private IContainer components = null;
        private LayoutControl layoutControlPartImport;
        private LayoutControlGroup Root;
        private ComboBoxEdit cboDataSource;
        private ButtonEdit txtFileLocation;
        private LookUpEdit cboSheet;
        private ComboBoxEdit cboDelimiter;
        private CheckEdit chkHasHeader;
        private LookUpEdit cboCorporateDivision;
        private LookUpEdit cboSavedMap;
        private SimpleButton btnLoadData;
        private ComboBoxEdit cboMatchOn;
        private CheckEdit chkIgnoreVendor;
        private CheckEdit chkUpdateVendor;
        private CheckEdit chkMatchPartsCategory;
        private CheckEdit chkMatchProductType;
        private CheckEdit chkMatchProductCategory;
        private CheckEdit chkUpdatePricingOnly;
        private CheckEdit chkSkipWithoutDescription;
        private CheckEdit chkDeleteImportedRows;
        private CheckEdit chkInventoryItem;
        private LookUpEdit cboWarehouse;
        private ComboBoxEdit cboInventoryType;
        private GridControl gridPartImportMap;
        private GridView viewPartImportMap;
        private GridColumn colMapCaption;
        private GridColumn colMapSource;
        private RepositoryItemImageComboBox repoMapSource;
        private GridColumn colMapValue;
        private GridTemplateControl gridTemplatePartImport;
        private GridControl gridPartImportData;
        private GridView viewPartImportData;
        private LabelControl lblImportStatus;
        private ProgressBarControl progressImport;
        private SimpleButton btnValidate;
        private SimpleButton btnImport;
        private SimpleButton btnCancel;
        private LayoutControlGroup layoutGroupSource;
        private LayoutControlItem layoutItemDataSource;
        private LayoutControlItem layoutItemFileLocation;
        private LayoutControlItem layoutItemSheet;
        private LayoutControlItem layoutItemDelimiter;
        private LayoutControlItem layoutItemHasHeader;
        private LayoutControlItem layoutItemCorporateDivision;
        private LayoutControlItem layoutItemSavedMap;
        private LayoutControlItem layoutItemLoadData;
        private LayoutControlGroup layoutGroupOptions;
        private LayoutControlItem layoutItemMatchOn;
        private LayoutControlItem layoutItemIgnoreVendor;
        private LayoutControlItem layoutItemUpdateVendor;
        private LayoutControlItem layoutItemMatchPartsCategory;
        private LayoutControlItem layoutItemMatchProductType;
        private LayoutControlItem layoutItemMatchProductCategory;
        private LayoutControlItem layoutItemUpdatePricingOnly;
        private LayoutControlItem layoutItemSkipWithoutDescription;
        private LayoutControlItem layoutItemDeleteImportedRows;
        private EmptySpaceItem emptySpaceOptions;
        private LayoutControlGroup layoutGroupInventory;
        private LayoutControlItem layoutItemInventoryItem;
        private LayoutControlItem layoutItemWarehouse;
        private LayoutControlItem layoutItemInventoryType;
        private EmptySpaceItem emptySpaceInventory;
        private LayoutControlGroup layoutGroupMapping;
        private LayoutControlItem layoutItemMapGrid;
        private SplitterItem splitterMapping;
        private LayoutControlItem layoutItemDataGrid;
        private LayoutControlItem layoutItemImportStatus;
        private LayoutControlItem layoutItemProgressImport;
        private LayoutControlItem layoutItemValidate;
        private LayoutControlItem layoutItemImport;
        private LayoutControlItem layoutItemCancel;
        private OpenFileDialog dlgOpenFile;
        private SimpleButton btnWalkthrough;
        private SimpleButton btnHelpGuide;
        private LayoutControlGroup layoutGroupHelp;
        private LayoutControlItem layoutItemWalkthrough;
        private LayoutControlItem layoutItemHelpGuide;
        private AdornerUIManager adornerUIManagerGuides;
        private Guide guideSource;
        private Guide guideSavedMap;
        private Guide guideMapping;
        private Guide guideOptions;
        private Guide guideInventory;
        private Guide guideValidate;
        private Guide guideResults;
        private Guide guideImport;

        public ctlPartImport()
        {
            runner = new PartImportRunner(() => new EMDataContext(), 100, null, 4);
            mapRows = new BindingList<PartImportMapRow>(
                PartImportMap.Definitions.Select(d => new PartImportMapRow(d)).ToList());
            repoText = new RepositoryItemTextEdit();
            // Fixed boolean values are stored as the strings "True" and "False", so BuildMap's
            // Convert.ToString writes back the same text; a null value shows in the grayed state.
            repoBool = new RepositoryItemCheckEdit { ValueChecked = "True", ValueUnchecked = "False", ValueGrayed = null };
            repoColumns = new RepositoryItemComboBox { TextEditStyle = TextEditStyles.DisableTextEditor };
            // The vendor lookup's value is the vendor ID, which is why ShowMap turns saved vendor
            // text back into an int.
            repoVendor = new RepositoryItemLookUpEdit { NullText = "", ValueMember = "ID", DisplayMember = "Name" };
            repoManufacturer = new RepositoryItemComboBox();
            repoProductLine = new RepositoryItemComboBox();
            repoLists = new Dictionary<string, RepositoryItemComboBox>(StringComparer.OrdinalIgnoreCase);

            // repoMapSource is created by InitializeComponent, so its items can only be added
            // after this call.
            InitializeComponent();
            repoMapSource.Items.AddRange(new[]
            {
                new ImageComboBoxItem("Not used", MapSource.NotUsed),
                new ImageComboBoxItem("Column", MapSource.Column),
                new ImageComboBoxItem("Fixed value", MapSource.Fixed)
            });

            repoVendor.Columns.Add(new LookUpColumnInfo("Name"));
            repoVendor.Columns.Add(new LookUpColumnInfo("Location"));
            repoVendor.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            repoVendor.PopupFilterMode = PopupFilterMode.StartsWith;

            // One combo per list name, with text editing disabled so only listed items can be
            // chosen.
            foreach (string list in ValueListNames)
                repoLists[list] = new RepositoryItemComboBox { TextEditStyle = TextEditStyles.DisableTextEditor };

            gridPartImportMap.RepositoryItems.AddRange(new RepositoryItem[]
                { repoText, repoBool, repoColumns, repoVendor, repoManufacturer, repoProductLine });
            gridPartImportMap.RepositoryItems.AddRange(repoLists.Values.ToArray());
            gridPartImportMap.DataSource = mapRows;

            Load += ctlPartImport_Load;
            // Cancels any outstanding import token when the control is disposed.
            Disposed += (s, e) => { if (importCancellation != null) importCancellation.Cancel(); };
            this.layoutControlPartImport.EnableEmanageCustomization();
        }

        private async void ctlPartImport_Load(object sender, EventArgs e)
        {
            // Design-time hosts also raise Load; none of the runtime data loading should run
            // there.
            if (DesignMode) return;

            // Index 0 picks the first data source entry; UpdateSourceLayout then sets visibility
            // and the file filter to match it.
            cboDataSource.SelectedIndex = 0;
            UpdateSourceLayout();
            layoutItemProgressImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            UpdateInventoryState();
            // A null division list is replaced by an empty array so the drop-down still gets a
            // data source.
            subs.LoadDevExpressDropDown(cboCorporateDivision, Globals.LoggedInUser.CorporateDivisions ?? new EMCorporateDivision[0],
                new[] { new LookUpColumnInfo("Name") }, "ID", "Name");
            cboCorporateDivision.EditValue = Globals.LoggedInUser.DefaultDivision;

            // Awaited one after the other, so reference data starts loading only after the saved
            // maps finish.
            await LoadMapsAsync();
            await LoadReferenceDataAsync();
        }

        private int SelectedDivisionID
        {
            get
            {
                var division = cboCorporateDivision.EditValue as EMCorporateDivision;
                // Returns 0 when no division is selected or the edit value is neither a division
                // object nor an ID.
                object value = cboCorporateDivision.EditValue;
                return division != null ? division.ID : (value is int ? (int)value : 0);
            }
        }

        private async void cboCorporateDivision_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the division-dependent drop-down lists each time the selected division
            // changes.
            await LoadDropDownListsAsync();
        }

        /// <summary>
        /// The selected source.
        /// </summary>
        private ImportSourceType SelectedSource
        {
            get
            {
                // Convert.ToString turns a null edit value into "". Only "Text" and "Access" are
                // matched, so "", null or any other text selects Excel.
                switch (Convert.ToString(cboDataSource.EditValue))
                {
                    case "Text":
                        return ImportSourceType.Text;
                    case "Access":
                        return ImportSourceType.Access;
                    default:
                        return ImportSourceType.Excel;
                }
            }
        }

        private string FilePath
        {
            // Trimmed so spaces around a typed path don't make File.Exists fail.
            get { return (Convert.ToString(txtFileLocation.EditValue) ?? "").Trim(); }
        }

        private string SheetName
        {
            get { return (Convert.ToString(cboSheet.EditValue) ?? "").Trim(); }
        }

        private void cboDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A file and sheet chosen for one source type don't fit another type's reader, so both
            // are cleared.
            txtFileLocation.EditValue = null;
            cboSheet.Properties.DataSource = null;
            cboSheet.EditValue = null;
            UpdateSourceLayout();
        }

        private void UpdateSourceLayout()
        {
            ImportSourceType source = SelectedSource;
            // Excel and Access show the sheet or table picker and Text shows the delimiter. The
            // header check is hidden for Access because ReadAccess takes no header flag.
            layoutItemSheet.Visibility = Visibility(source != ImportSourceType.Text);
            layoutItemDelimiter.Visibility = Visibility(source == ImportSourceType.Text);
            layoutItemHasHeader.Visibility = Visibility(source != ImportSourceType.Access);
            switch (source)
            {
                case ImportSourceType.Access:
                    dlgOpenFile.Filter = "Microsoft Access (*.accdb;*.mdb)|*.accdb;*.mdb";
                    break;
                case ImportSourceType.Text:
                    dlgOpenFile.Filter = "Delimited text (*.csv;*.txt)|*.csv;*.txt";
                    break;
                default:
                    dlgOpenFile.Filter = "Excel workbook (*.xlsx;*.xls;*.xlsm)|*.xlsx;*.xls;*.xlsm";
                    break;
            }
        }

        private static LayoutVisibility Visibility(bool visible)
        {
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private void txtFileLocation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Cleared so the dialog doesn't open preset to the previously chosen name.
            dlgOpenFile.FileName = "";
            if (dlgOpenFile.ShowDialog(this) != DialogResult.OK) return;
            txtFileLocation.EditValue = dlgOpenFile.FileName;
            LoadSheetNames();
        }

        private void txtFileLocation_Leave(object sender, EventArgs e)
        {
            // Reads names only when no list is loaded. Leaving the box again while a list is
            // present does not re-read the file.
            if (cboSheet.Properties.DataSource == null) LoadSheetNames();
        }

        private void LoadSheetNames()
        {
            // Cleared first, so a skipped or failed read leaves no stale list from a previous
            // file.
            cboSheet.Properties.DataSource = null;
            cboSheet.EditValue = null;
            // Text files have no sheets, and a missing or empty path has nothing to read.
            if (FilePath == "" || !System.IO.File.Exists(FilePath) || SelectedSource == ImportSourceType.Text) return;
            try
            {
                List<string> names = SelectedSource == ImportSourceType.Access
                    ? ImportSourceReader.GetAccessTableNames(FilePath)
                    : ImportSourceReader.GetExcelSheetNames(FilePath);
                cboSheet.Properties.DataSource = names;
                // The first name is preselected; it is null when the file has no sheets or tables.
                cboSheet.EditValue = names.FirstOrDefault();
            }
            catch (ImportSourceException ex)
            {
                Warn(ex.Message, "Open File");
            }
            catch (Exception ex)
            {
                ShowError("The file could not be opened", ex);
            }
        }

        private async void btnLoadData_Click(object sender, EventArgs e)
        {
            // File.Exists is also false for the empty path FilePath returns when nothing is
            // entered.
            if (!System.IO.File.Exists(FilePath))
            {
                Info("Choose the file to import.", "File Required");
                return;
            }
            // Copied into locals before Task.Run because the lambda runs on a worker thread and
            // must not read the controls.
            ImportSourceType source = SelectedSource;
            string path = FilePath;
            string sheet = SheetName;
            bool hasHeader = chkHasHeader.Checked;
            // The comma only satisfies definite assignment; for Text, TryGetDelimiter always
            // overwrites it.
            char delimiter = ',';
            if (source == ImportSourceType.Text && !TryGetDelimiter(out delimiter))
            {
                Info("Choose Tab or type a single delimiter character.", "Delimiter Required");
                return;
            }
            if (source != ImportSourceType.Text && sheet == "")
            {
                Info("Choose the sheet or table to import.", "Sheet Required");
                return;
            }

            // Paired with the finally below. SetBusy(false) is skipped if the control was disposed
            // while the read was awaited.
            SetBusy(true);
            DataTable loaded;
            try
            {
                loaded = await Task.Run(() =>
                {
                    switch (source)
                    {
                        case ImportSourceType.Text:
                            return ImportSourceReader.ReadText(path, delimiter, hasHeader);
                        case ImportSourceType.Access:
                            return ImportSourceReader.ReadAccess(path, sheet);
                        default:
                            return ImportSourceReader.ReadExcel(path, sheet, hasHeader);
                    }
                });
            }
            catch (ImportSourceException ex)
            {
                Warn(ex.Message, "Load Data");
                return;
            }
            catch (Exception ex)
            {
                ShowError("Loading the data failed", ex);
                return;
            }
            finally
            {
                if (!IsDisposed) SetBusy(false);
            }
            // The control may have been disposed during the await; touching the grid then would
            // fail.
            if (IsDisposed) return;

            // The result columns sit at the front of the grid. A file column
            // with the same name is renamed so no file data is lost.
            for (int i = 0; i < ResultColumns.Length; i++)
            {
                // Example: with ResultColumns of ["Import Status", "Import Message"] and a file
                // column named "Import Status", the file column becomes "Import Status (file)". A
                // new "Import Status" is then added at ordinal 0 and "Import Message" at 1, so the
                // result columns sit in ResultColumns order ahead of all file data.
                if (loaded.Columns.Contains(ResultColumns[i]))
                    loaded.Columns[ResultColumns[i]].ColumnName = ResultColumns[i] + " (file)";
                DataColumn column = loaded.Columns.Add(ResultColumns[i], typeof(string));
                column.SetOrdinal(i);
            }
            table = loaded;
            // New data invalidates any earlier validation, so both lists are reset together.
            validatedRows = null;
            validatedDataRows = null;
            gridPartImportData.BeginUpdate();
            try
            {
                // Clearing the data source and the columns makes PopulateColumns build columns
                // from the new table's schema instead of keeping the old file's columns.
                gridPartImportData.DataSource = null;
                viewPartImportData.Columns.Clear();
                gridPartImportData.DataSource = table;
                viewPartImportData.PopulateColumns();
                foreach (string name in ResultColumns)
                {
                    GridColumn column = viewPartImportData.Columns[name];
                    if (column == null) continue;
                    column.OptionsColumn.ReadOnly = true;
                    // "Import Status" and "Import Message" keep their full names; the others drop
                    // the prefix, for example "Import Cost" becomes "Cost".
                    column.Caption = (name == "Import Status" || name == "Import Message")
                        ? name : name.Substring("Import ".Length);
                }
            }
            finally
            {
                gridPartImportData.EndUpdate();
            }
            // Best fit measures only the first 200 rows, which limits its cost on large files.
            viewPartImportData.BestFitMaxRowCount = 200;
            viewPartImportData.BestFitColumns();
            repoColumns.Items.Clear();
            // Result columns are left out of the choices, but renamed "(file)" columns remain
            // selectable.
            repoColumns.Items.AddRange(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                .Where(n => !ResultColumns.Contains(n)).ToArray());
            lblImportStatus.Text = table.Rows.Count + " rows loaded";

            // Apply the selected saved map; otherwise auto-map the new columns.
            if (cboSavedMap.EditValue is EMImportSavedMap) await ApplySelectedMapAsync();
            else MergeAutoMap(SourceColumns());
        }

        /// <summary>
        /// Reads the delimiter: "Tab" means \t, a single character is used
        /// as-is, anything else falls back to a comma and fails.
        /// </summary>
        private bool TryGetDelimiter(out char delimiter)
        {
            string value = Convert.ToString(cboDelimiter.EditValue) ?? "";
            if (string.Equals(value.Trim(), "Tab", StringComparison.OrdinalIgnoreCase))
            {
                delimiter = '\t';
                return true;
            }
            // The length is checked on the untrimmed value. ";" gives ';' and a lone space is
            // accepted as the delimiter, while " ;" fails.
            if (value.Length == 1)
            {
                delimiter = value[0];
                return true;
            }
            delimiter = ',';
            return false;
        }

        // ---------------------------------------------------------------
        //  Column mapping
        // ---------------------------------------------------------------

        private List<string> SourceColumns()
        {
            // The items are only ever filled with column-name strings, so the cast holds.
            return repoColumns.Items.Cast<string>().ToList();
        }

        /// <summary>
        /// Adds auto-matches for newly arrived columns without disturbing
        /// rows the user (or a saved map) already decided.
        /// Bindings to columns that aren't in the new file are cleared.
        /// </summary>
        private void MergeAutoMap(List<string> columns)
        {
            // Automatic matches are computed once from the full column list, then offered only to
            // rows that end up Not used.
            PartImportMap auto = PartImportMap.AutoMap(columns);
            foreach (PartImportMapRow row in mapRows)
            {
                // The membership test is case-sensitive. A row bound to "Cost" is cleared when the
                // new file has only "Unit Cost", and the next check can then give it an automatic
                // match in the same pass. Fixed rows are never touched.
                if (row.Source == MapSource.Column &&
                    !columns.Contains(Convert.ToString(row.Value)))
                {
                    row.Source = MapSource.NotUsed;
                    row.Value = null;
                }
                if (row.Source == MapSource.NotUsed && auto.SourceOf(row.Definition.Field) == MapSource.Column)
                {
                    row.Source = MapSource.Column;
                    row.Value = auto.ValueOf(row.Definition.Field);
                }
            }
            viewPartImportMap.RefreshData();
        }

        private void ShowMap(PartImportMap map)
        {
            // Unlike MergeAutoMap, every row is overwritten from the map, including rows the user
            // has already set.
            foreach (PartImportMapRow row in mapRows)
            {
                row.Source = map.SourceOf(row.Definition.Field);
                string value = map.ValueOf(row.Definition.Field);
                // Saved vendor values are text. They are parsed to an int to match repoVendor's ID
                // value member, and non-numeric text becomes null, which shows as blank.
                if (row.Source == MapSource.Fixed && row.Definition.Kind == FixedKind.Vendor)
                    row.Value = int.TryParse(value, out int vendorID) ? (object)vendorID : null;
                else
                    row.Value = value;
            }
            viewPartImportMap.RefreshData();
        }

        private PartImportMap BuildMap()
        {
            var map = new PartImportMap();
            foreach (PartImportMapRow row in mapRows)
                map.Set(row.Definition.Field, row.Source, (Convert.ToString(row.Value) ?? "").Trim());
            return map;
        }

        private RepositoryItem EditorFor(PartImportMapRow row)
        {
            // Rows not in use get plain text; ShowingEditor stops the value cell from opening for
            // them anyway.
            if (row.Source == MapSource.Column) return repoColumns;
            if (row.Source != MapSource.Fixed) return repoText;
            switch (row.Definition.Kind)
            {
                case FixedKind.Bool: return repoBool;
                case FixedKind.Vendor: return repoVendor;
                case FixedKind.Manufacturer: return repoManufacturer;
                case FixedKind.ProductLine: return repoProductLine;
                case FixedKind.DropDown:
                    RepositoryItemComboBox list;
                    // A null list name is looked up as "", which finds an entry only if one was
                    // registered under that name.
                    return repoLists.TryGetValue(row.Definition.DropDownListName ?? "", out list) ? list : repoText;
                default: return repoText;
            }
        }

        private void viewPartImportMap_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the value cell's editor varies by row; the caption and source columns keep
            // their designer editors.
            if (e.Column != colMapValue) return;
            if (!(viewPartImportMap.GetRow(e.RowHandle) is PartImportMapRow row)) return;
            e.RepositoryItem = EditorFor(row);
        }

        private void viewPartImportMap_ShowingEditor(object sender, CancelEventArgs e)
        {
            // While inventory is off, inventory rows are locked in every column, not just the
            // value.
            if (!(viewPartImportMap.GetFocusedRow() is PartImportMapRow row)) return;
            // Inventory mapping is ignored unless the Inventory group is on.
            if (row.Definition.Inventory && !chkInventoryItem.Checked) { e.Cancel = true; return; }
            // Nothing to point at until the source is Column or Fixed.
            if (viewPartImportMap.FocusedColumn == colMapValue && row.Source == MapSource.NotUsed) e.Cancel = true;
        }

        /// <summary>
        /// Switching a row's source clears its value.
        /// </summary>
        private void viewPartImportMap_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != colMapSource) return;
            if (!(viewPartImportMap.GetRow(e.RowHandle) is PartImportMapRow row)) return;
            row.Value = null;
            viewPartImportMap.RefreshRow(e.RowHandle);
        }

        /// <summary>
        /// Required fields render bold in the Caption cell; inventory rows
        /// render dim while inventory is off.
        /// </summary>
        private void viewPartImportMap_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!(viewPartImportMap.GetRow(e.RowHandle) is PartImportMapRow row)) return;
            if (row.Definition.Inventory && !chkInventoryItem.Checked)
                e.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            else if (e.Column == colMapCaption && PartImportRunner.IsRequired(row.Definition.Field, BuildOptions()))
                e.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
        }

        private bool MatchOnWebPartNumber
        {
            // Index 1 of the match-on list selects the web part number; any other index does not.
            get { return cboMatchOn.SelectedIndex == 1; }
        }

        private void RequiredFields_Changed(object sender, EventArgs e)
        {
            // LayoutChanged repaints the map grid so RowCellStyle re-evaluates which captions are
            // bold.
            viewPartImportMap.LayoutChanged();
        }

        private void chkUpdateVendor_CheckedChanged(object sender, EventArgs e)
        {
            // Checking Update Vendor forces Ignore Vendor on and locks it. Unchecking re-enables
            // it but leaves it checked.
            if (chkUpdateVendor.Checked) chkIgnoreVendor.Checked = true;
            chkIgnoreVendor.Enabled = !chkUpdateVendor.Checked;
            viewPartImportMap.LayoutChanged();
        }

        private void chkInventoryItem_CheckedChanged(object sender, EventArgs e)
        {
            UpdateInventoryState();
        }

        private void UpdateInventoryState()
        {
            cboWarehouse.Enabled = chkInventoryItem.Checked;
            cboInventoryType.Enabled = chkInventoryItem.Checked;
            // RefreshData reapplies the dimming and the editor lock for inventory rows after the
            // check box changes.
            viewPartImportMap.RefreshData();
        }
    }
}
