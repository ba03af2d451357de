/*
 * Manages quote templates, each a stored .xlsx form plus cell mappings, item row bounds and a
 * grouping string, and edits them on the in-memory _template until Save writes it through the
 * repository. Selecting a grid row loads the template by ID. RefreshDisplay then reloads its bytes
 * into a read-only viewer and marks the mapped cells, or draws sample groups while the Grouping
 * tab is open. Mapping and file edits set _dirty, redraw and rerun UpdateWarnings against the
 * shown workbook. Leaving a row, reloading, creating, deactivating or closing passes through
 * PromptSaveChanges, and _loading keeps grid events raised by reloads out of that path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTreeList.Nodes;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using bribeRia.ExcelQuotes;

namespace mirevik {
    /// <summary>
    /// Sets up Excel quote templates: a customer's blank Excel form, shown in a spreadsheet with its own
    /// formatting, whose cells are mapped to fields of the quote. Header fields fill one cell, item fields
    /// fill one row per quote line, and the items can be grouped with headings and subtotals.
    /// </summary>
    public class ctlExcelQuoteTemplates : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// True only while ShowGroupFormat copies a level into the format editors.
        /// groupFormat_EditValueChanged checks it, so those assignments made by the code aren't
        /// written back to the level.
        /// </summary>
        private bool _showingGroupFormat;

        // The template row in the grid, and its Excel file loaded from the database.
        private EMExcelQuoteTemplate _templateRow;
        /// <summary>
        /// _template is a second copy fetched by ID from the repository, and every edit to the
        /// file, mappings, item rows or grouping goes to it. _templateRow is the grid's own object:
        /// it carries the name typed in the grid and is updated from _template after a save.
        /// _template is null when nothing is selected or the selected template could not be found.
        /// </summary>
        private EMExcelQuoteTemplate _template;
        /// <summary>
        /// Set by a rename, mapping, item row, file, cell or grouping change, and cleared by
        /// ShowTemplate and by a successful save. PromptSaveChanges asks only while it is set.
        /// </summary>
        private bool _dirty;
        /// <summary>
        /// Raised while the code itself rebinds or refocuses the template grid, or reverts the Show
        /// Inactive tick. BeforeLeaveRow, FocusedRowChanged and CheckedChanged then ignore those
        /// events instead of prompting or reloading a second time.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Messages from the last Replace File about mappings or the item sheet that were dropped.
        /// They stay in the warnings box through later redraws and are cleared only when a template
        /// is shown again.
        /// </summary>
        private readonly List<string> _replaceWarnings = new List<string>();
        /// <summary>
        /// Rows bound to the grouping grid, one per group kind. ShowGroupLevels refills it, and
        /// GroupLevelsChanged turns the ticked rows back into ItemGroupBy.
        /// </summary>
        private readonly BindingList<GroupLevelRow> _groupLevels = new BindingList<GroupLevelRow>();
        /// <summary>
        /// Warnings returned by the filler's preview during the last RefreshDisplay. The list is
        /// cleared at the start of each redraw, so it is empty whenever the form isn't previewing.
        /// </summary>
        private readonly List<string> _previewWarnings = new List<string>();

        // The walkthrough's steps and the flyout that shows each one.
        private Guide[] _guideSteps;
        /// <summary>
        /// Index into _guideSteps of the step the flyout describes. SelectGuideStep sets it, and so
        /// does the selection-changed handler when a guide is selected some other way.
        /// </summary>
        private int _currentGuideStep;
        /// <summary>
        /// Title and body text for each guide, read by the flyout handler. It is built together
        /// with _guideSteps; a step with no entry here would make the lookup throw.
        /// </summary>
        private Dictionary<Guide, (string title, string text)> _guideText;
        /// <summary>
        /// Built once in code by BuildGuideFlyout and handed to the adorner manager as the flyout
        /// content for whichever guide is shown.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl _guideFlyout;
        private DevExpress.XtraEditors.LabelControl _lblGuideTitle;
        private DevExpress.XtraEditors.LabelControl _lblGuideStep;
        private DevExpress.XtraEditors.LabelControl _lblGuideDescription;
        /// <summary>
        /// Back is disabled on the first step, and Next reads Finish on the last. Both are reset
        /// each time the flyout is requested.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton _btnGuideBack;
        private DevExpress.XtraEditors.SimpleButton _btnGuideNext;

        /// <summary>
        /// UpdateButtons runs before any template is loaded, so the buttons that need a template
        /// start disabled until ShowTemplate finds one.
        /// </summary>
        public ctlExcelQuoteTemplates() {
            InitializeComponent();
            UpdateButtons();
        }

        #region Loading the templates

        /// <summary>
        /// Runs once the control is on its form, and ParentForm is expected to be set by then. It
        /// hooks the form's closing so unsaved changes are offered for saving, then fills the field
        /// tree. The top-level nodes carry ParentID -1, which matches RootValue. Finally it binds
        /// the grouping grid and loads the list.
        /// </summary>
        private async void ctlExcelQuoteTemplates_Load(object sender, EventArgs e) {
            ParentForm.FormClosing += ExcelQuoteTemplatesClosing;
            treeFields.RootValue = -1;
            treeFields.DataSource = FieldNodes();
            treeFields.ExpandAll();
            gridExcelQuoteGroupLevels.DataSource = _groupLevels;
            await LoadTemplatesAsync();
        }

        /// <summary>Reloads the templates and shows the named template (or the first one).</summary>
        private async Task LoadTemplatesAsync(int? focusID = null) {
            // Any failure in loading or binding is shown as a message, and the wait cursor is
            // reset in every case.
            Cursor = Cursors.WaitCursor;
            try {
                List<EMExcelQuoteTemplate> templates;
                using (EMDataContext context = new EMDataContext()) {
                    // The repository is given the Show Inactive tick, and the context is disposed
                    // before the grid sees the list.
                    templates = await new EMExcelQuoteTemplateRepository(context)
                        .GetAllAsync(chkShowInactive.Checked);
                }
                // Rebinding and refocusing raise FocusedRowChanged and BeforeLeaveRow. The flag
                // makes those handlers stand aside, so no save prompt appears and the template is
                // shown once, by the explicit call below.
                _loading = true;
                try {
                    gridTemplates.DataSource = templates;
                    // FindIndex gives -1 when focusID is null or isn't in the list, and Math.Max
                    // turns that into 0. For example, reloading with the ID of an inactive
                    // template after unticking Show Inactive focuses the first row instead.
                    viewTemplates.FocusedRowHandle = viewTemplates.GetRowHandle(
                        Math.Max(templates.FindIndex(t => t.ID == focusID), 0));
                }
                finally {
                    _loading = false;
                }
                ShowTemplate(viewTemplates.GetFocusedRow() as EMExcelQuoteTemplate);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        // Shows the selected template. Loads its file out of the database row that was used.
        private void ShowTemplate(EMExcelQuoteTemplate row) {
            // All per-template state is reset first, so unsaved edits to the previous template are
            // discarded here. Callers that need to keep them go through PromptSaveChanges before
            // calling.
            _templateRow = row;
            _template = null;
            _dirty = false;
            _replaceWarnings.Clear();
            Cursor = Cursors.WaitCursor;
            try {
                if (row != null) {
                    using (EMDataContext context = new EMDataContext()) {
                        // Fetched fresh by ID with its own context, so edits act on this copy and
                        // not on the grid's row object. When nothing is found, _template stays
                        // null and a blank workbook is shown.
                        _template = new EMExcelQuoteTemplateRepository(context).Get(row.ID);
                    }
                    if (_template == null) XtraMessageBox.Show("The template could not be found.", "Excel Quote Templates",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                DisplayTemplate();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
            finally {
                Cursor = Cursors.Default;
                // The grouping grid, warnings and buttons are refreshed in finally, so they match
                // whatever _template ended up as, even when loading threw.
                ShowGroupLevels();
                UpdateWarnings();
                UpdateButtons();
            }
        }

        // Shows the template's Excel file with its field mappings marked.
        private void DisplayTemplate() {
            // Falls back to a blank workbook both when nothing is selected and when the stored
            // bytes can't be opened, so the viewer doesn't keep showing the previous template's
            // file.
            if (_template == null || !RefreshDisplay(false)) spreadsheetTemplate.CreateNewDocument();
        }

        // Rebuilds the displayed workbook from the stored file and the mappings (or with sample groups,
        // when previewing). Keeps the sheet, the selection and the scroll position when keepView is set.
        // Nothing in the stored file changes. Returns whether it worked.
        private bool RefreshDisplay(bool keepView) {
            // The sheet, selection and top-left visible cell are captured before LoadDocument
            // replaces the document, because afterwards they would describe the new workbook.
            // Selections are kept as A1 text so they can be resolved again on the reloaded sheet.
            string sheetName = spreadsheetTemplate.ActiveWorksheet?.Name;
            List<string> selection = spreadsheetTemplate.GetSelectedRanges()
                .Select(r => r.GetReferenceA1()).ToList();
            CellRange visible = spreadsheetTemplate.VisibleUnfrozenRange;
            // A null visible range gives row and column 0.
            int topRow = visible?.TopRowIndex ?? 0;
            int leftColumn = visible?.LeftColumnIndex ?? 0;

            // Every redraw starts from the stored bytes, so markers and sample groups from an
            // earlier redraw never pile up. _template is non-null here because each caller checks
            // it first.
            if (!TryLoadDocument(_template.TemplateFile)) {
                XtraMessageBox.Show("The template file could not be opened as an Excel workbook.",
                    "Excel Quote Templates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            IWorkbook workbook = spreadsheetTemplate.Document;
            // The viewer is kept read-only outside this block so it can't be typed in. The flag is
            // lifted while markers or sample groups are written, and it is restored in finally
            // even if that throws.
            spreadsheetTemplate.ReadOnly = false;
            // BeginUpdate and EndUpdate batch all the cell changes into one repaint.
            workbook.BeginUpdate();
            try {
                _previewWarnings.Clear();
                // In preview the filler writes sample groups and returns its warnings; otherwise
                // each mapping is painted. The two branches exclude each other, so markers never
                // appear on top of sample data.
                if (Previewing) {
                    _previewWarnings.AddRange(ExcelQuoteFiller.Preview(workbook, _template).Warnings);
                }
                else {
                    ExcelQuoteFiller.AddFieldPlaceholders(workbook);
                    foreach (EMExcelQuoteTemplateField mapping in _template.Fields) {
                        // Mappings whose sheet or cell no longer exists are skipped here;
                        // UpdateWarnings reports them instead.
                        Cell cell = FindCell(workbook, mapping);
                        if (cell == null) continue;
                        // A mapped cell shows its caption in brackets, for example [Unknown field
                        // 'X'] for a key the catalog lacks. Item mappings get one fill colour and
                        // header mappings another, each with bold white text.
                        cell.Value = "[" + FieldCaption(mapping) + "]";
                        cell.Fill.BackgroundColor = mapping.IsItemField
                            ? Color.FromArgb(0, 168, 107)
                            : Color.FromArgb(149, 117, 205);
                        cell.Font.Color = Color.White;
                        cell.Font.Bold = true;
                    }
                }
                // Reapplied on each redraw because a freshly loaded workbook carries its own
                // per-sheet view settings, which would otherwise override the Show Formulas tick.
                ApplyShowFormulas(workbook);
            }
            finally {
                workbook.EndUpdate();
                spreadsheetTemplate.ReadOnly = true;
            }
            // Calculated after EndUpdate so formula cells hold current results. UpdateWarnings
            // relies on those results to find #NAME? errors.
            workbook.Calculate();
            // The view is restored only when keepView is set and the old sheet name still exists
            // in the reloaded workbook; otherwise the workbook opens on its own active sheet.
            if (keepView && sheetName != null && workbook.Worksheets.Contains(sheetName)) {
                Worksheet worksheet = workbook.Worksheets[sheetName];
                workbook.Worksheets.ActiveWorksheet = worksheet;
                if (selection.Count > 0)
                    spreadsheetTemplate.SetSelectedRanges(selection.Select(r => worksheet.Range[r]).ToList());
                worksheet.ScrollTo(topRow, leftColumn);
            }
            return true;
        }

        // Loads a Xlsx into the viewer, or returns false when it can't be read as a workbook.
        private bool TryLoadDocument(byte[] content) {
            try {
                // Null content is reported as unreadable without touching the viewer. Any
                // exception while parsing also gives false, and the caller then redraws or blanks
                // the display.
                return content != null &&
                    spreadsheetTemplate.LoadDocument(content, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Picks up the warnings from replacing the file and from the preview, then checks the field mappings
        /// against the file that is shown: mappings whose cells are gone or no longer make sense, names the
        /// form already defines for one of the fields, and cells with a formula that refers to a name that
        /// isn't a field or part of the form.
        /// </summary>
        private void UpdateWarnings() {
            // Starts from the stored Replace File messages and the preview's messages, then adds
            // checks that read the displayed workbook. It has to run after RefreshDisplay or
            // DisplayTemplate has loaded the current file.
            List<string> warnings = new List<string>(_replaceWarnings);
            warnings.AddRange(_previewWarnings);
            if (_template != null) {
                // Each mapping gets at most one warning, in this order of priority: unknown key,
                // then a missing sheet or cell, then an item field off the first item row. For
                // example, an item field mapped to Quote!C14 while ItemFirstRow is 12 on sheet
                // Quote gets the third warning.
                foreach (EMExcelQuoteTemplateField mapping in _template.Fields) {
                    string cell = mapping.SheetName + "!" + mapping.CellReference;
                    ExcelQuoteField field = ExcelQuoteFieldCatalog.Find(mapping.FieldKey);
                    if (field == null) {
                        warnings.Add("Unknown field '" + mapping.FieldKey + "' at " + cell +
                            " will be left blank when filling.");
                    }
                    else if (FindCell(spreadsheetTemplate.Document, mapping) == null) {
                        warnings.Add(field.Caption + " at " + cell + " was not found in the template file.");
                    }
                    else if (mapping.IsItemField && !IsInFirstItemRow(mapping)) {
                        warnings.Add(field.Caption + " at " + cell + " is outside the first item row.");
                    }
                }
                IWorkbook workbook = spreadsheetTemplate.Document;
                // Only header fields are checked for names the form already defines. IsFormOwnName
                // decides that against the workbook as it is displayed.
                foreach (ExcelQuoteField field in ExcelQuoteFieldCatalog.All.Where(f =>
                        !f.IsItemField && ExcelQuoteFiller.IsFormOwnName(workbook, f))) {
                    warnings.Add("The form already has its own name " + field.FormulaName +
                        ", so its formulas won't get " + field.Caption + ".");
                }
                // A cell with a formula that refers to a name that isn't a field or part of the form
                // fails every time this is filled, so say which one rather than showing #NAME? later.
                foreach (Worksheet worksheet in workbook.Worksheets) {
                    // Scans only the cells that exist in each sheet's used range. It relies on the
                    // Calculate call in RefreshDisplay having set the error values.
                    IEnumerable<Cell> unknownName = worksheet.GetUsedRange().ExistingCells.Where(c =>
                        c.HasFormula && c.Value.IsError && c.Value.ErrorValue.Type == ErrorType.Name);
                    foreach (Cell cell in unknownName) {
                        warnings.Add(worksheet.Name + "!" + cell.GetReferenceA1() +
                            " has a formula with a name that isn't a field or part of the form (#NAME?).");
                    }
                }
            }
            // One warning per line; an empty list clears the box.
            txtWarnings.Text = string.Join(Environment.NewLine, warnings);
        }

        // Whether the form shows sample groups: a template with item rows set, while the Grouping tab is open.
        private bool Previewing =>
            _template != null && _template.ItemFirstRow != null && tabsLeftPanel.SelectedTabPage == tabGrouping;

        // Enables the buttons to match the template and the mappings, which change as the grid focus does.
        private void UpdateButtons() {
            // Template-level actions need only a selected template. The four mapping buttons are
            // also turned off while previewing, because the sheet then shows sample groups instead
            // of the markers they act on.
            bool hasTemplate = _template != null;
            bool editable = hasTemplate && !Previewing;
            btnReplaceFile.Enabled = hasTemplate;
            btnDeactivateTemplate.Enabled = hasTemplate;
            // The same button toggles. An inactive template shows Activate Template; an active
            // template, or no template, shows Deactivate.
            btnDeactivateTemplate.Caption = hasTemplate && !_template.Active ? "Activate Template" : "Deactivate";
            btnSaveTemplate.Enabled = hasTemplate;
            btnAssignField.Enabled = editable;
            btnSetItemRows.Enabled = editable;
            btnRemoveMapping.Enabled = editable;
            btnEditCell.Enabled = editable;
            // The grouping controls stay usable during preview, since they are what the preview
            // reflects.
            gridExcelQuoteGroupLevels.Enabled = hasTemplate;
            btnMoveGroupLevelUp.Enabled = hasTemplate;
            btnMoveGroupLevelDown.Enabled = hasTemplate;
            groupGroupFormat.Enabled = hasTemplate;
        }

        // A field's caption, or the key in text when it's one this screen doesn't list.
        private static string FieldCaption(EMExcelQuoteTemplateField mapping) {
            // A key the catalog doesn't know, say ABC, gives Unknown field 'ABC'. The markers and
            // the removal messages show that same text.
            return ExcelQuoteFieldCatalog.Find(mapping.FieldKey)?.Caption ?? ("Unknown field '" + mapping.FieldKey + "'");
        }

        // Compares sheet names or cell references, ignoring case and surrounding spaces.
        private static bool SameText(string a, string b) {
            // Two nulls compare equal, but null against any text is unequal. So a mapping without
            // a sheet name never matches a sheet.
            return string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        // Splits a cell like A1, B12 or AA5 into row and column numbers, zero based in both.
        // Returns false when text isn't a single cell on the sheet.
        private static bool TryParseCell(string reference, out int rowIndex, out int columnIndex) {
            // Both outputs stay -1 whenever the pattern fails.
            rowIndex = columnIndex = -1;
            // Accepts one to three letters and one to seven digits, with optional surrounding
            // spaces. A sheet prefix, a dollar sign or a range such as A1:B2 all fail.
            Match match = Regex.Match(reference ?? "", @"^\s*([A-Za-z]{1,3})([0-9]{1,7})\s*$");
            if (!match.Success) return false;
            // The letters are read in base 26 with A=1. AA gives 1*26+1=27, minus 1 is column
            // index 26; B gives index 1.
            columnIndex = match.Groups[1].Value.ToUpperInvariant()
                .Aggregate(0, (n, c) => n * 26 + (c - 'A' + 1)) - 1;
            // Row 5 becomes index 4. Row 0 gives -1 and is rejected below.
            rowIndex = int.Parse(match.Groups[2].Value) - 1;
            // The bounds are the .xlsx sheet limits of 1,048,576 rows and 16,384 columns. XFE1
            // works out to column index 16384 and A1048577 to row index 1048576, so both are
            // refused.
            return rowIndex >= 0 && rowIndex < 1048576 && columnIndex < 16384;
        }

        // The number of a cell's row, such as 23 for B23, or null when text isn't a single cell.
        private static int? RowNumber(string reference) {
            // B23 gives 23 and C14 gives 14, while text such as Sheet1!B23 gives null.
            return TryParseCell(reference, out int rowIndex, out int columnIndex) ? rowIndex + 1 : (int?)null;
        }

        // Whether a mapping is on the item sheet, in the first item row.
        private bool IsInFirstItemRow(EMExcelQuoteTemplateField mapping) {
            // Needs ItemFirstRow to be set. It compares the sheet case-insensitively and the
            // 1-based row number. With first item row 12 on sheet Quote, a mapping on sheet quote
            // at A12 passes and one at A13 fails.
            return _template.ItemFirstRow.HasValue && SameText(mapping.SheetName, _template.ItemSheetName)
                && RowNumber(mapping.CellReference) == _template.ItemFirstRow;
        }

        // The cell a field is mapped to in a workbook, or null when its sheet or cell is gone.
        private static Cell FindCell(IWorkbook workbook, EMExcelQuoteTemplateField mapping) {
            // Sheet names are trimmed before the lookup. A blank name, a sheet missing from this
            // workbook or a reference TryParseCell rejects each give null rather than throwing.
            string sheetName = mapping.SheetName?.Trim();
            if (string.IsNullOrEmpty(sheetName) || !workbook.Worksheets.Contains(sheetName) ||
                !TryParseCell(mapping.CellReference, out int rowIndex, out int columnIndex)) return null;
            return workbook.Worksheets[sheetName].Cells[rowIndex, columnIndex];
        }

        // Opens the Help Guide article on setting up Excel quote templates.
        private void btnHelpGuide_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Process.Start with a web address hands it to the shell, which opens it in the
            // default browser.
            System.Diagnostics.Process.Start(
                "https://helpguide.example/wiki/spaces/HelpGuide/pages/3218604035");
        }

        // Steps through the parts of the screen with overlay guides, in the order they're used.
        private void btnWalkthrough_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The guides and flyout are built on first use. ShowGuides turns the overlay on, and
            // step 0 selects the template grid's guide.
            EnsureGuidesInitialized();
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.True;
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized() {
            // Builds only once. The array order is the walkthrough order, and the selection
            // handler is attached only on this first run, so later walkthroughs don't add it
            // twice.
            if (_guideSteps != null) return;
            _guideSteps = new[] { guideTemplates, guideTemplateActions, guideFields, guideSpreadsheet,
                guideMapping, guideView, guideWarnings };
            _guideText = new Dictionary<Guide, (string, string)> {
                [guideTemplates] = ("Templates", "Every Excel quote template. Select one to see its form on the right, and click a name to rename it."),
                [guideTemplateActions] = ("Templates", "New Template uploads a customer's blank .xlsx form. Replace File swaps in an updated copy of the form and keeps the fields whose cells are still there. Deactivate stops a template being offered when filling; tick Show Inactive to see it again and reactivate it. Save stores the name, item rows, grouping and fields."),
                [guideFields] = ("Fields", "Every quote field you can put on a form. Item fields, including pricing, tax and tags, are under Items and fill one row per quote line. Drag a field onto a cell, or select a cell and double-click the field. Header fields also have a Formula Name to use in formulas typed with Add / Edit Formula; press Ctrl+C to copy it. Dates come through as m/d/yyyy; use TEXT() for another format. The Grouping tab sorts the items into groups such as Option, then Phase: tick the levels to group by. Option, Phase and BOM always nest in that order, and Move Up and Move Down place Vendor between them. Each group gets a merged heading row, and can show its description underneath, the phase quantity after the phase name, and a subtotal row for the columns the form totals. While the Grouping tab is open the form shows sample groups, and Heading Format sets the selected level's fill, text color, alignment and bold."),
                [guideSpreadsheet] = ("Form", "The customer's form. Header fields show their name in purple and item fields in green; filling the form replaces each one with the quote's value. The formula bar above shows the selected cell's formula."),
                [guideMapping] = ("Mapping", "Set Item Rows first: select the form's blank item rows (at least two) and click it. Item fields go in the first of those rows, and the rows grow to fit the quote. Assign Field puts the selected field in the active cell, and Remove Mapping clears the fields from the selected cells. Add / Edit Formula, or double-clicking a cell, types text or a formula into the form, such as =BillTo_City&\", \"&BillTo_State&\" \"&BillTo_Zip."),
                [guideView] = ("View", "Show Formulas shows each cell's formula instead of its result, so you can see which cells the form calculates. A field placed on a formula cell replaces that formula when the form is filled."),
                [guideWarnings] = ("Warnings", "Problems with this template, such as a field whose cell is no longer in the form or an item field outside the first item row."),
            };
            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        // Keeps the current step in line with the guide that's selected, however it was selected.
        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e) {
            // Matches the selected element to a step in one of three ways: by identity, by a
            // shared target, or by the item of a ribbon link when that link is the element's
            // target. If nothing matches, the current step is left as it was.
            int index = Array.FindIndex(_guideSteps, g =>
                g == e.Element || (e.Element != null && (e.Element.TargetElement == g.TargetElement ||
                (e.Element.TargetElement as DevExpress.XtraBars.BarItemLink)?.Item == g.TargetElement)));
            if (index >= 0) _currentGuideStep = index;
        }

        private void BuildGuideFlyout() {
            // Sizes go through LogicalToDeviceUnits so the flyout keeps its proportions at other
            // DPI settings. The height is set later, once the wrapped description has been laid
            // out.
            int pad = LogicalToDeviceUnits(12);
            _guideFlyout = new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360), Padding = new Padding(pad) };
            _lblGuideTitle = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;
            _lblGuideStep = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad / 2) };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;
            _lblGuideDescription = new DevExpress.XtraEditors.LabelControl { Dock = DockStyle.Top, AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical, Padding = new Padding(0, 0, 0, pad) };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            var actions = new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Top, Height = LogicalToDeviceUnits(32) };
            int buttonWidth = LogicalToDeviceUnits(75);
            _btnGuideNext = new DevExpress.XtraEditors.SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new DevExpress.XtraEditors.SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnSkip = new DevExpress.XtraEditors.SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };
            // Back on step 0 asks for -1, which SelectGuideStep ignores. Next on the last step
            // asks for one past the end, which closes the walkthrough.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnSkip.Click += (_, __) => CloseGuides();
            // Docked controls are placed in reverse order of adding. In the button strip that puts
            // Skip on the left, Next at the far right, then the spacer, then Back. In the flyout
            // the title ends up on top and the button strip at the bottom.
            actions.Controls.Add(_btnGuideBack);
            actions.Controls.Add(new DevExpress.XtraEditors.PanelControl { BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder, Dock = DockStyle.Right, Width = LogicalToDeviceUnits(6) });
            actions.Controls.Add(_btnGuideNext);
            actions.Controls.Add(btnSkip);
            _guideFlyout.Controls.Add(actions);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index) {
            // The index is set before the element is selected, because the flyout text is read
            // from _currentGuideStep when the adorner asks for it.
            if (index < 0) return;
            if (index >= _guideSteps.Length) { CloseGuides(); return; }
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(_guideSteps[index]);
        }

        private void CloseGuides() {
            // Only hides the overlay. The steps and flyout already built are kept for the next
            // walkthrough, which starts again at step 0.
            adornerUIManagerGuides.ShowGuides = DevExpress.Utils.DefaultBoolean.False;
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e) {
            // Until the walkthrough has first run, nothing is built, and the handler returns
            // without setting e.Control.
            if (_guideSteps == null) return;
            int index = _currentGuideStep;
            var guideStep = _guideText[_guideSteps[index]];
            _lblGuideTitle.Text = guideStep.title;
            _lblGuideStep.Text = $"Step {index + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = guideStep.text;
            _btnGuideBack.Enabled = index > 0;
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";
            // Laid out first so the auto-sizing labels have their wrapped heights. The panel's
            // height then becomes the bottom edge of the button strip plus the bottom padding.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;
            e.Control = _guideFlyout;
        }

        #endregion

        #region Template files and mappings

        /// <summary>Prompts to save changes. Returns false when the user cancels what called for it.</summary>
        private bool PromptSaveChanges() {
            // CloseEditor commits a name still being typed in the grid, so its CellValueChanged
            // sets _dirty before the check below.
            viewTemplates.CloseEditor();
            if (!_dirty || _template == null) return true;
            // Yes returns whatever SaveTemplate returns, so a missing name or a failed save also
            // stops the caller. No restores the grid's name and reloads the template from the
            // database, which drops the edits. Cancel, or closing the box, returns false.
            switch (XtraMessageBox.Show("Save the changes to " + _templateRow.Name + "?", "Excel Quote Templates",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question)) {
                case DialogResult.Yes:
                    return SaveTemplate();
                case DialogResult.No:
                    // _template.Name still holds the name as loaded or last saved, because renames
                    // go only to the grid row until a save.
                    _templateRow.Name = _template.Name;
                    ShowTemplate(_templateRow);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Cancelling the prompt, or a save that fails, keeps the form open.
        /// </summary>
        private void ExcelQuoteTemplatesClosing(object sender, FormClosingEventArgs e) {
            if (!PromptSaveChanges()) e.Cancel = true;
        }

        /// <summary>
        /// Saves the template's name, item rows, grouping, file and field mappings, and updates its row in
        /// the grid. Returns false when there's no name or the save failed.
        /// </summary>
        private bool SaveTemplate() {
            // Commits any name still being typed before reading it. The name is trimmed, so a name
            // of only spaces counts as missing.
            viewTemplates.CloseEditor();
            string name = _templateRow.Name?.Trim() ?? "";
            if (name.Length == 0) {
                XtraMessageBox.Show("Please enter a name for the template before saving.", "Save",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            Cursor = Cursors.WaitCursor;
            try {
                // Only the name is copied from the grid row into _template; everything else was
                // edited on _template directly.
                _template.Name = name;
                using (EMDataContext context = new EMDataContext()) {
                    new EMExcelQuoteTemplateRepository(context).Save(_template);
                }
                // The grid's row object is separate from the saved one, so the columns it shows
                // are copied back by hand, and RefreshRow then repaints that row.
                _templateRow.Name = name;
                _templateRow.ItemSheetName = _template.ItemSheetName;
                _templateRow.ItemFirstRow = _template.ItemFirstRow;
                _templateRow.ItemLastRow = _template.ItemLastRow;
                _templateRow.ItemGroupBy = _template.ItemGroupBy;
                _templateRow.OriginalFileName = _template.OriginalFileName;
                _dirty = false;
                viewTemplates.RefreshRow(viewTemplates.FocusedRowHandle);
                ShowSaved();
                return true;
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
                return false;
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        // Shows the Saved flyout for a moment.
        private void ShowSaved() {
            // Stopping before starting restarts the 2.5-second interval. A second save shortly
            // after the first therefore keeps the flyout up for the full time again.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        /// <summary>
        /// Hides the flyout and stops the timer, so each save gives a single tick.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e) {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        // Leaving a template with changes asks to save them first.
        private void viewTemplates_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e) {
            // Setting Allow to false keeps the focus on the current row when the user cancels or
            // the save fails. During reloads the code moves the focus itself, so no prompt is
            // wanted.
            if (!_loading) e.Allow = PromptSaveChanges();
        }

        private void viewTemplates_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // Skipped during reloads, since LoadTemplatesAsync shows the focused template itself
            // once binding is done.
            if (!_loading) ShowTemplate(viewTemplates.GetFocusedRow() as EMExcelQuoteTemplate);
        }

        // Renaming a template in the grid is a change to save.
        private void viewTemplates_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            // Only the name column counts, because the other columns in this grid can't be edited.
            if (e.Column == colTemplateName) _dirty = true;
        }

        // Reloads the list with or without the inactive templates. When the user cancels saving the
        // changes, the tick goes back to what it was.
        private async void chkShowInactive_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Ignores the CheckedChanged raised by the revert below.
            if (_loading) return;
            if (!PromptSaveChanges()) {
                _loading = true;
                try {
                    // Putting the tick back raises CheckedChanged again, and _loading makes that
                    // call return at once.
                    chkShowInactive.Checked = !chkShowInactive.Checked;
                }
                finally {
                    _loading = false;
                }
                return;
            }
            // Reloads with the current template focused when it is still in the list, otherwise
            // the first row.
            await LoadTemplatesAsync(_template?.ID);
        }

        /// <summary>
        /// New Template: uploads a workbook that already has the company's formatting and starts a template
        /// for it. The name comes from the file name.
        /// </summary>
        private async void btnNewTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The current template's changes are settled first, because LoadTemplatesAsync will
            // move the grid focus to the new template.
            if (!PromptSaveChanges()) return;
            try {
                string path = PickTemplateFile();
                // A cancelled dialog or an unreadable file ends here, with no message beyond the
                // one ReadTemplateFile shows.
                byte[] content = path == null ? null : ReadTemplateFile(path);
                if (content == null) return;
                Cursor = Cursors.WaitCursor;
                // The file is test-loaded into the viewer to check that it is a workbook. On
                // failure the current template is drawn again, so the viewer doesn't keep the
                // rejected file.
                if (!TryLoadDocument(content)) {
                    XtraMessageBox.Show("The file could not be opened as an Excel workbook.",
                        "New Template", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DisplayTemplate();
                    return;
                }
                string fileName = Path.GetFileNameWithoutExtension(path);
                // The name is the file name without its extension, cut to the grid editor's
                // MaxLength of 200: a 250-character file name keeps its first 200 characters. The
                // full file name with its extension is kept separately.
                EMExcelQuoteTemplate template = new EMExcelQuoteTemplate {
                    Name = fileName.Length > repoTemplateName.MaxLength
                        ? fileName.Substring(0, repoTemplateName.MaxLength) : fileName,
                    OriginalFileName = Path.GetFileName(path),
                    TemplateFile = content,
                    Active = true,
                };
                // Stored at once with no mappings or item rows. The list is then reloaded and
                // focused on the row whose ID matches template.ID after Add, or on the first row
                // when none matches.
                using (EMDataContext context = new EMDataContext()) {
                    new EMExcelQuoteTemplateRepository(context).Add(template);
                }
                await LoadTemplatesAsync(template.ID);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Replace File: swaps the template's Excel file for an updated copy of the form. The field mappings
        /// are kept wherever the same cells exist, so one that no longer does is removed and reported.
        /// </summary>
        private void btnReplaceFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // No save prompt here. The replacement only changes _template in memory and sets
            // _dirty, so it can still be discarded with No when leaving the template.
            if (_template == null) return;
            try {
                string path = PickTemplateFile();
                byte[] content = path == null ? null : ReadTemplateFile(path);
                if (content == null) return;
                Cursor = Cursors.WaitCursor;
                if (!TryLoadDocument(content)) {
                    XtraMessageBox.Show("The file could not be opened as an Excel workbook.",
                        "Replace File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    DisplayTemplate();
                    return;
                }
                IWorkbook workbook = spreadsheetTemplate.Document;
                // A mapping survives when the same sheet name and cell address exist in the new
                // workbook; the cell's content there isn't compared.
                List<EMExcelQuoteTemplateField> missing = _template.Fields
                    .Where(f => FindCell(workbook, f) == null).ToList();
                _replaceWarnings.Clear();
                _replaceWarnings.AddRange(missing.Select(f =>
                    FieldCaption(f) + " at " + f.SheetName + "!" + f.CellReference + " is not in the new file and was removed."));
                _template.Fields.RemoveAll(missing.Contains);
                // Only the item sheet's existence is checked. If that sheet is gone, the item rows
                // are cleared and must be set again before item fields can be assigned. The item
                // mappings on it were already removed above, since their sheet is missing.
                if (!string.IsNullOrWhiteSpace(_template.ItemSheetName) &&
                    !workbook.Worksheets.Contains(_template.ItemSheetName.Trim())) {
                    _replaceWarnings.Add("The item sheet '" + _template.ItemSheetName + "' is not in the new file. Set the item rows again.");
                    _template.ItemSheetName = null;
                    _template.ItemFirstRow = null;
                    _template.ItemLastRow = null;
                }
                // The bytes and file name are swapped only after every check. RefreshDisplay then
                // reloads from these new bytes.
                _template.TemplateFile = content;
                _template.OriginalFileName = Path.GetFileName(path);
                _dirty = true;
                // The view isn't kept, since the old selection may not exist in the new file.
                RefreshDisplay(false);
                UpdateWarnings();
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes a template inactive so it's no longer offered when filling quotes, or active again.
        /// </summary>
        private async void btnDeactivateTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (_template == null) return;
            // Unsaved changes are settled first, since the reload below would discard them.
            if (!PromptSaveChanges()) return;
            // Checked again because answering No reloads the template, and that reload leaves
            // _template null when its row can no longer be found.
            if (_template == null) return;
            // An inactive template is activated without a question; deactivating asks first.
            bool activate = !_template.Active;
            if (!activate && XtraMessageBox.Show("Deactivate " + _template.Name + "? It will no longer be offered when filling Excel quotes.",
                        "Deactivate", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            Cursor = Cursors.WaitCursor;
            try {
                // The ID is taken before the repository call so the reload can refocus the same
                // template. After deactivation that row is found only while Show Inactive is
                // ticked; otherwise the first row is focused.
                int id = _template.ID;
                using (EMDataContext context = new EMDataContext()) {
                    EMExcelQuoteTemplateRepository repository = new EMExcelQuoteTemplateRepository(context);
                    // Activation sets Active and saves the whole template object, whose other
                    // edits the prompt above already saved or dropped. Deactivation passes the
                    // template to the repository's Delete.
                    if (activate) {
                        _template.Active = true;
                        repository.Save(_template);
                    } else repository.Delete(_template);
                }
                await LoadTemplatesAsync(id);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(ex.Message);
            }
            finally {
                Cursor = Cursors.Default;
            }
        }

        private void btnSaveTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (_template != null) SaveTemplate();
        }

        // Picks the blank form a template uses.
        private string PickTemplateFile() {
            // Returns null when the user cancels. The filter offers .xlsx files, the format
            // TryLoadDocument reads.
            using (OpenFileDialog dialog = new OpenFileDialog()) {
                dialog.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
                dialog.Title = "Select the customer's blank Excel form";
                return dialog.ShowDialog(this) == DialogResult.OK ? dialog.FileName : null;
            }
        }

        // Reads a file, or reports the reason nothing happened. Null when it couldn't be read.
        private byte[] ReadTemplateFile(string path) {
            try {
                // The message names the file and adds the exception text. The null return makes
                // each caller stop without going further.
                return System.IO.File.ReadAllBytes(path);
            }
            catch (Exception ex) {
                XtraMessageBox.Show(Path.GetFileName(path) + " could not be read. If it is open in another program, "
                                                + "close it and try again." + Environment.NewLine + Environment.NewLine + ex.Message,
                        "Excel Quote Templates", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
        }

        #endregion

        #region Field mappings

        /// <summary>
        /// Assigns the field selected in the list to the selected cell. The mappings live in the template
        /// until Save. Item fields need row positions set first, and go in the first item row.
        /// </summary>
        private void btnAssignField_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // A group heading in the tree has no field, and that case is reported. The target is
            // the active cell, which AssignField resolves and checks.
            if (_template == null) return;
            ExcelQuoteField field = FieldOf(treeFields.FocusedNode);
            if (field == null) {
                XtraMessageBox.Show("Please select a field to assign.", "Assign Field",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            AssignField(field, spreadsheetTemplate.ActiveCell);
        }

        // Double-clicking a field assigns it to the active cell, like the Assign Field button does.
        private void treeFields_DoubleClick(object sender, EventArgs e) {
            // Hit-tests the pointer position rather than using the focused node, so
            // double-clicking a heading or empty space does nothing.
            ExcelQuoteField field = FieldOf(treeFields.CalcHitInfo(treeFields.PointToClient(Control.MousePosition)).Node);
            if (field != null) AssignField(field, spreadsheetTemplate.ActiveCell);
        }

        // The field list can be dragged onto a cell of the form.
        private ExcelQuoteField _dragField;
        /// <summary>
        /// _dragField is set on a left press over a field node and cleared once a drag starts.
        /// _dragBox is the system drag rectangle centred on the press point, and the pointer must
        /// leave it before a drag begins.
        /// </summary>
        private Rectangle _dragBox;

        private void treeFields_MouseDown(object sender, MouseEventArgs e) {
            _dragField = e.Button == MouseButtons.Left
                ? FieldOf(treeFields.CalcHitInfo(e.Location).Node) : null;
            Size dragSize = SystemInformation.DragSize;
            _dragBox = new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize);
        }

        private void treeFields_MouseMove(object sender, MouseEventArgs e) {
            // _dragField is cleared before DoDragDrop so each press starts at most one drag,
            // whatever MouseMove events follow.
            if (_dragField == null || e.Button != MouseButtons.Left || _dragBox.Contains(e.Location)) return;
            ExcelQuoteField field = _dragField;
            _dragField = null;
            treeFields.DoDragDrop(field, DragDropEffects.Copy);
        }

        // Ctrl+C copies a field's Formula Name, which is how formulas for a form refer to the fields.
        private void treeFields_KeyDown(object sender, KeyEventArgs e) {
            // Ctrl+C is handled only on nodes with a formula name. On headings, or on fields
            // without one, the key passes through to the tree.
            string formulaName = FieldOf(treeFields.FocusedNode)?.FormulaName;
            if (e.KeyData != (Keys.Control | Keys.C) || formulaName == null) return;
            Clipboard.SetText(formulaName);
            e.Handled = true;
        }

        // The cell under the pointer during a drag of a field, or null when no template is shown or the
        // drag isn't a field.
        private Cell DropCell(DragEventArgs e) {
            // The drag data is checked by type, so drags of any other data get no cell.
            if (_template == null || !e.Data.GetDataPresent(typeof(ExcelQuoteField))) return null;
            return spreadsheetTemplate.GetCellFromPoint(spreadsheetTemplate.PointToClient(new Point(e.X, e.Y)));
        }

        // Selects the cell under the pointer, so it's clear where the field will go.
        private void spreadsheetTemplate_DragOver(object sender, DragEventArgs e) {
            // A drop outside any cell, or of other data, is refused. The selection changes only
            // when the cell differs from the active one, so the sheet isn't reselected on every
            // mouse move.
            Cell cell = DropCell(e);
            e.Effect = cell == null ? DragDropEffects.None : DragDropEffects.Copy;
            Cell active = spreadsheetTemplate.ActiveCell;
            if (cell != null && (active == null
                    || active.Worksheet.Name != cell.Worksheet.Name || active.RowIndex != cell.RowIndex
                    || active.ColumnIndex != cell.ColumnIndex)) spreadsheetTemplate.SelectedCell = cell;
        }

        // Assigns after the drag has finished, so a message box from AssignField doesn't open in the
        // middle of the drop.
        private void spreadsheetTemplate_DragDrop(object sender, DragEventArgs e) {
            Cell cell = DropCell(e);
            if (cell != null && e.Data.GetData(typeof(ExcelQuoteField)) is ExcelQuoteField field)
                BeginInvoke(new Action(() => AssignField(field, cell)));
        }

        // Maps a field to a cell of the form. Shared by the Assign Field button, double-clicking a field
        // and dragging one. A cell holds one field at most.
        private void AssignField(ExcelQuoteField field, Cell cell) {
            if (_template == null || cell == null) return;
            // A merged range is mapped by its top left cell.
            CellRange merged = cell.GetMergedRanges().FirstOrDefault();
            // For example, dropping on C5 of a merged range B5:D5 maps B5, the cell whose value
            // the merged range shows.
            if (merged != null) cell = cell.Worksheet.Cells[merged.TopRowIndex, merged.LeftColumnIndex];
            string sheetName = cell.Worksheet.Name;
            if (field.IsItemField) {
                if (_template.ItemFirstRow == null) {
                    XtraMessageBox.Show("Set the item rows before assigning item fields.", "Assign Field",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The check uses the 1-based row number. With ItemFirstRow 12 on sheet Quote, a
                // cell with RowIndex 11 on Quote is accepted, while row 13, or any other sheet, is
                // refused.
                if (!(SameText(sheetName, _template.ItemSheetName) &&
                        cell.RowIndex + 1 == _template.ItemFirstRow)) {
                    XtraMessageBox.Show(string.Format("Item fields must be in the first item row (row {0} on {1}).",
                        _template.ItemFirstRow, _template.ItemSheetName), "Assign Field",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // The formula is only confirmed here. It stays in the stored file and, as the prompt
            // says, filling replaces it with the field.
            if (cell.HasFormula &&
                    XtraMessageBox.Show("This cell has a formula in the customer's form. Filling will replace it with " +
                        field.Caption + ". Continue?", "Assign Field",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            string reference = cell.GetReferenceA1();
            // Whatever field held the cell before is dropped, matched case-insensitively on sheet
            // and reference, so assigning to a mapped cell replaces its field. The same field may
            // still be mapped to several cells.
            _template.Fields.RemoveAll(f => SameText(f.SheetName, sheetName)
                && SameText(f.CellReference, reference)); // one cell, one field
            _template.Fields.Add(new EMExcelQuoteTemplateField {
                FieldKey = field.Key,
                SheetName = sheetName,
                CellReference = reference,
                IsItemField = field.IsItemField,
            });
            MappingsChanged();
        }

        /// <summary>
        /// Marks the selected rows (at least two, up to 500) as the form's item rows. Item field mappings
        /// that aren't in the new first item row are removed, after asking.
        /// </summary>
        private void btnSetItemRows_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (_template == null) return;
            Worksheet worksheet = spreadsheetTemplate.ActiveWorksheet;
            IList<CellRange> ranges = spreadsheetTemplate.GetSelectedRanges();
            if (ranges.Count == 0) return;
            // Rows are taken from every selected range, so two separate selections span from the
            // top of the first to the bottom of the last. Selecting A10:F14 gives zero-based rows
            // 9 and 13: five rows, stored as first row 10 and last row 14.
            int firstRow = ranges.Min(r => r.TopRowIndex);
            int lastRow = ranges.Max(r => r.BottomRowIndex);
            // A single row gives a difference of 0 and is refused.
            if (lastRow - firstRow < 1) {
                XtraMessageBox.Show("Select at least two item rows so the total formulas can grow with the table.",
                    "Set Item Rows", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Refuses a selection that reaches the sheet's last row, as a whole-column selection
            // does, and any selection of more than 500 rows.
            if (lastRow >= 1048575 || lastRow - firstRow + 1 > 500) {
                XtraMessageBox.Show("Select just the item rows of the form (up to 500 rows).",
                    "Set Item Rows", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            firstRow = firstRow + 1; // display is 1-based
            // Collects the item mappings that are off the new sheet or the new first row. When
            // there are none, the rows are set without asking.
            List<EMExcelQuoteTemplateField> outside = _template.Fields
                .Where(f => f.IsItemField && !(SameText(f.SheetName, worksheet.Name) && RowNumber(f.CellReference) == firstRow)).ToList();
            if (outside.Count > 0 && XtraMessageBox.Show(outside.Count == 1
                    ? "1 item field mapping is not in the new first item row and will be removed. Continue?"
                    : string.Format("{0} item field mappings are not in the new first item row and will be removed. Continue?",
                        outside.Count), "Set Item Rows", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _template.Fields.RemoveAll(outside.Contains);
            // The item sheet is the active sheet, and both bounds are stored 1-based.
            _template.ItemSheetName = worksheet.Name;
            _template.ItemFirstRow = firstRow;
            _template.ItemLastRow = lastRow + 1;
            MappingsChanged();
        }

        /// <summary>Removes the field mappings from each mapped cell in the selection.</summary>
        private void btnRemoveMapping_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (_template == null) return;
            IWorkbook workbook = spreadsheetTemplate.Document;
            IList<CellRange> ranges = spreadsheetTemplate.GetSelectedRanges();
            // Matches each mapping's cell against any selected range on a sheet of the same name.
            // A mapping whose cell no longer exists gets null from FindCell, so it isn't matched
            // here.
            List<EMExcelQuoteTemplateField> selected = _template.Fields.Where(f => {
                Cell cell = FindCell(workbook, f);
                return cell != null && ranges.Any(r => r.Worksheet.Name == cell.Worksheet.Name && r.IsIntersecting(cell));
            }).ToList();
            if (selected.Count == 0) {
                XtraMessageBox.Show("The selected cells have no field mappings.", "Remove Mapping",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            _template.Fields.RemoveAll(selected.Contains);
            MappingsChanged();
        }

        /// <summary>Types text or a formula straight into the active cell of the form.</summary>
        private void btnEditCell_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            EditCell(spreadsheetTemplate.ActiveCell);
        }

        // Double-clicking a cell gives the same box for typing into it.
        private void spreadsheetTemplate_MouseDoubleClick(object sender, MouseEventArgs e) {
            // Hit-tests the double-click position instead of using the active cell. A double-click
            // outside the cells passes null, which EditCell ignores.
            if (e.Button == MouseButtons.Left) EditCell(spreadsheetTemplate.GetCellFromPoint(e.Location));
        }

        /// <summary>
        /// Types text or a formula into a cell of the form. A cell mapped to a field has to have its mapping
        /// removed first. The box opens with what the cell holds now, and asks again while a formula can't be read.
        /// </summary>
        private void EditCell(Cell cell) {
            // Editing is blocked during preview, because the displayed cells then hold sample
            // data.
            if (_template == null || cell == null || Previewing) return;
            CellRange merged = cell.GetMergedRanges().FirstOrDefault();
            // A merged range is edited through its top-left cell, the same cell AssignField maps.
            if (merged != null) cell = cell.Worksheet.Cells[merged.TopRowIndex, merged.LeftColumnIndex];
            string sheetName = cell.Worksheet.Name;
            string reference = cell.GetReferenceA1();
            // A cell that holds a mapping is refused with a message naming its field and is left
            // unchanged.
            EMExcelQuoteTemplateField mapping = _template.Fields.FirstOrDefault(f =>
                SameText(f.SheetName, sheetName) && SameText(f.CellReference, reference));
            if (mapping != null) {
                XtraMessageBox.Show(reference + " holds " + FieldCaption(mapping) +
                    ". Remove its mapping before typing in it.", "Add / Edit Formula", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A copy of the stored file, so a mistyped formula doesn't change what's there already.
            using (SpreadsheetControl sheet = new SpreadsheetControl()) {
                // The stored bytes are loaded here, not the displayed workbook, so the bracketed
                // markers and sample groups never reach the file. Nothing is written back if the
                // dialog is cancelled.
                sheet.LoadDocument(_template.TemplateFile, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
                // The editor first opens with the cell's current content as read by GetInput.
                // After a failed attempt it reopens with what the user typed.
                string cellInput = ExcelQuoteTemplateCells.GetInput(sheet.Document, sheetName, cell.RowIndex, cell.ColumnIndex);
                while (true) {
                    using (frmExcelQuoteCellEdit edit = new frmExcelQuoteCellEdit(sheetName + "!" + reference, cellInput)) {
                        if (edit.ShowDialog(this) != DialogResult.OK) return;
                        cellInput = edit.Input;
                    }
                    // SetInput throwing means the input couldn't be applied. The loop shows the
                    // reason and reopens the editor, ending only on success or on Cancel.
                    try {
                        ExcelQuoteTemplateCells.SetInput(sheet.Document, sheetName, cell.RowIndex,
                            cell.ColumnIndex, cellInput);
                        break;
                    }
                    catch (Exception ex) {
                        XtraMessageBox.Show("That formula couldn't be read. Check that each piece is joined with & "
                            + "and that your own text is in double quotes." + Environment.NewLine + Environment.NewLine + ex.Message,
                            "Add / Edit Formula", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // The whole edited workbook is saved back as the template's file in memory. The
                // database sees it only on Save.
                _template.TemplateFile = sheet.Document.SaveDocument(DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            }
            MappingsChanged();
        }

        // A change to the mappings or the file: marks the template changed and redoes the display and
        // the warnings.
        private void MappingsChanged() {
            // Redraws with keepView set, so the user stays on the same sheet, selection and scroll
            // position after each change.
            _dirty = true;
            RefreshDisplay(true);
            UpdateWarnings();
        }

        // The levels are kept as one string in the template's ItemGroupBy; this puts one on the grid
        // for each grouping there could be, in hierarchy order, checked for the ones used.
        private void ShowGroupLevels() {
            // Stored levels become ticked rows, and each group kind not among them becomes an
            // unticked row; InHierarchyOrder then arranges them all. With only Phase stored, for
            // example, Phase is the one ticked row and the other kinds appear unticked.
            List<ExcelQuoteGroupLevel> levels = ExcelQuoteGroupLevel.Parse(_template?.ItemGroupBy);
            IEnumerable<GroupLevelRow> available = Enum.GetValues(typeof(ExcelQuoteGroupKind))
                .Cast<ExcelQuoteGroupKind>()
                .Where(k => levels.All(l => l.Kind != k))
                .Select(k => new GroupLevelRow { Level = new ExcelQuoteGroupLevel { Kind = k } });
            // List-changed events are switched off while refilling, and one reset is raised at the
            // end, so the grid rebinds once rather than after each Add.
            _groupLevels.RaiseListChangedEvents = false;
            _groupLevels.Clear();
            IEnumerable<GroupLevelRow> sorted = levels.Select(l => new GroupLevelRow { Level = l, Use = true })
                .Concat(available);
            foreach (GroupLevelRow row in ExcelQuoteGroupLevel.InHierarchyOrder(sorted, r => r.Level.Kind)) _groupLevels.Add(row);
            _groupLevels.RaiseListChangedEvents = true;
            _groupLevels.ResetBindings();
            // The format editors then show the focused row, which may now be a different level.
            ShowGroupFormat();
        }

        // Puts the levels back in the template and, when previewing, redoes the groups.
        private void GroupLevelsChanged() {
            // Only ticked rows are formatted, in the grid's current order, so moving a ticked
            // Vendor level changes the string while moving an unticked one doesn't. Comparing with
            // the stored string skips edits that change nothing, such as formatting an unticked
            // level, so they don't mark the template changed.
            string itemGroupBy = ExcelQuoteGroupLevel.Format(_groupLevels
                .Where(r => r.Use).Select(r => r.Level));
            if (_template == null || itemGroupBy == _template.ItemGroupBy) return;
            _template.ItemGroupBy = itemGroupBy;
            _dirty = true;
            // Outside preview the change is only stored, because the markers don't depend on
            // grouping.
            if (Previewing) {
                RefreshDisplay(true);
                UpdateWarnings();
            }
        }

        // Switching to or from the Grouping tab turns the preview of sample groups on or off.
        private void tabsLeftPanel_SelectedPageChanged(object sender, DevExpress.XtraLayout.LayoutTabPageChangedEventArgs e) {
            // A redraw is needed both ways: entering the Grouping tab swaps the markers for sample
            // groups, and leaving it swaps them back. Previewing also needs item rows, so a
            // template without them shows markers on both tabs.
            if (_template != null) {
                RefreshDisplay(true);
                UpdateWarnings();
            }
            // Button states follow Previewing, which has just changed.
            UpdateButtons();
        }

        private void viewExcelQuoteGroupLevels_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            ShowGroupFormat();
        }

        // Loads the focused level into the fill, text color, align and bold controls. The assignment
        // fires EditValueChanged, which checks _showingGroupFormat before writing back to the row.
        private void ShowGroupFormat() {
            // With no focused row, the editors show defaults: automatic colours, Left and bold.
            ExcelQuoteGroupLevel level = (viewExcelQuoteGroupLevels.GetFocusedRow() as GroupLevelRow)?.Level;
            _showingGroupFormat = true;
            try {
                colorGroupFill.EditValue = level?.FillColor ?? Color.Empty;
                colorGroupText.EditValue = level?.FontColor ?? Color.Empty;
                // The combo holds the enum names as strings, so the alignment is written as text
                // here and read back with Enum.TryParse.
                cboGroupAlign.EditValue = (level?.Alignment ?? ExcelQuoteGroupAlignment.Left).ToString();
                chkGroupBold.Checked = level?.Bold ?? true;
                // The group's caption names the level, for example Phase Heading Format.
                groupGroupFormat.Text = level == null ? "Heading Format" : $"{level.Kind} Heading Format";
            }
            finally {
                _showingGroupFormat = false;
            }
        }

        // A change to any of the level's format controls, which writes it back.
        private void groupFormat_EditValueChanged(object sender, EventArgs e) {
            ExcelQuoteGroupLevel level = (viewExcelQuoteGroupLevels.GetFocusedRow() as GroupLevelRow)?.Level;
            if (_showingGroupFormat || level == null) return;
            // An empty colour is the Automatic choice and is stored as null; the picker's tooltip
            // says Automatic keeps the form's own colour.
            level.FillColor = colorGroupFill.EditValue is Color fill && !fill.IsEmpty ? fill : (Color?)null;
            level.FontColor = colorGroupText.EditValue is Color font && !font.IsEmpty ? font : (Color?)null;
            // An alignment that is empty or can't be parsed falls back to Left.
            level.Alignment = Enum.TryParse(cboGroupAlign.EditValue as string, out ExcelQuoteGroupAlignment alignment)
                ? alignment : ExcelQuoteGroupAlignment.Left;
            level.Bold = chkGroupBold.Checked;
            // The format lives on the level object that the grid row shares, so it has already
            // changed. GroupLevelsChanged decides whether ItemGroupBy differs.
            GroupLevelsChanged();
        }

        // A choice a level doesn't have (a null value) shows as a blank read-only cell rather than an
        // unticked box, which would suggest it can be changed.
        private void viewExcelQuoteGroupLevels_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e) {
            // ShowDescription and ShowQuantity return null for levels that don't offer them. Only
            // those null checkbox cells get the read-only text editor, which shows blank.
            if (e.CellValue == null && e.RepositoryItem == repoGroupLevelCheck)
                e.RepositoryItem = repoGroupLevelNotApplicable;
        }

        private void viewExcelQuoteGroupLevels_ShowingEditor(object sender, CancelEventArgs e) {
            // Also blocks editing when there is no template, and stops null cells from opening
            // even the read-only editor.
            e.Cancel = _template == null || viewExcelQuoteGroupLevels.GetFocusedValue() == null;
        }

        private void viewExcelQuoteGroupLevels_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            GroupLevelsChanged();
        }

        // Saves the tick on a single click, as a grid checkbox does, rather than leaving it to be posted
        // when the grid goes off the row.
        private void repoGroupLevelCheck_EditValueChanged(object sender, System.EventArgs e) {
            // Posting raises CellValueChanged at once. That runs GroupLevelsChanged and, in
            // preview, redraws the sample groups.
            viewExcelQuoteGroupLevels.PostEditor();
        }

        // Moves the focused level up one. Only a swap with a Vendor level is allowed, since Option, Phase
        // and BOM keep their order.
        private void btnMoveGroupLevelUp_Click(object sender, System.EventArgs e) {
            MoveGroupLevel(-1);
        }

        // Moves the focused level down one.
        private void btnMoveGroupLevelDown_Click(object sender, System.EventArgs e) {
            MoveGroupLevel(1);
        }

        private void MoveGroupLevel(int offset) {
            // Closes any open editor so its value is posted before rows move.
            viewExcelQuoteGroupLevels.CloseEditor();
            // The data source index is the row's position in _groupLevels, since this grid doesn't
            // allow sorting.
            int from = viewExcelQuoteGroupLevels.GetFocusedDataSourceRowIndex();
            int to = from + offset;
            if (_template == null || from < 0 || to < 0 || to >= _groupLevels.Count) return;
            // A move is allowed only when one of the two swapped rows is Vendor. With rows Option,
            // Phase, Vendor, BOM: Move Up on Vendor gives Option, Vendor, Phase, BOM; Move Down on
            // Phase swaps it with Vendor; Move Down on Option, next to Phase, is ignored.
            if (_groupLevels[from].Level.Kind != ExcelQuoteGroupKind.Vendor
                    && _groupLevels[to].Level.Kind != ExcelQuoteGroupKind.Vendor) return;
            GroupLevelRow row = _groupLevels[from];
            _groupLevels.RemoveAt(from);
            _groupLevels.Insert(to, row);
            // Focus follows the moved row, so repeated clicks keep moving the same level.
            viewExcelQuoteGroupLevels.FocusedRowHandle = viewExcelQuoteGroupLevels.GetRowHandle(to);
            GroupLevelsChanged();
        }

        #endregion

        #region Appearance

        // Shows each formula's text instead of its result, on every sheet of the form, to see which cells
        // the form calculates.
        private void chkShowFormulas_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Applied to every sheet of the shown workbook in one update batch. RefreshDisplay
            // reapplies it after each reload.
            IWorkbook workbook = spreadsheetTemplate.Document;
            workbook.BeginUpdate();
            try {
                ApplyShowFormulas(workbook);
            }
            finally {
                workbook.EndUpdate();
            }
        }

        private void ApplyShowFormulas(IWorkbook workbook) {
            foreach (Worksheet worksheet in workbook.Worksheets) worksheet.ActiveView.ShowFormulas = chkShowFormulas.Checked;
        }

        #endregion

        #region Quote fields

        /// <summary>
        /// Group and sub-group nodes both have no field, so both are drawn bold.
        /// </summary>
        private void treeFields_NodeCellStyle(object sender, DevExpress.XtraTreeList.GetCustomNodeCellStyleEventArgs e) {
            // Bold the groups
            if (FieldOf(e.Node) == null) e.Appearance.FontStyleDelta = FontStyle.Bold;
        }

        // The field a node is for, or null for a group heading.
        private ExcelQuoteField FieldOf(TreeListNode node) {
            // GetDataRecordByNode returns the bound FieldNode, whose Field is null for headings.
            return node == null ? null : (treeFields.GetDataRecordByNode(node) as FieldNode)?.Field;
        }

        // The fields under their group and sub group, for the field list. The ids only identify rows.
        private static List<FieldNode> FieldNodes() {
            List<FieldNode> nodes = new List<FieldNode>();
            int id = 0;
            // Groups and sub-groups follow the catalog's order of first appearance. Group captions
            // are split wherever a lower-case letter is followed by a capital, so a group named
            // ItemPricing would read Item Pricing.
            foreach (IGrouping<ExcelQuoteFieldGroup, ExcelQuoteField> group in ExcelQuoteFieldCatalog.All.GroupBy(f => f.Group)) {
                // IDs count up from 1 across groups, sub-groups and fields, so no two nodes share
                // an ID. Top-level groups use ParentID -1 to match the tree's RootValue.
                int groupID = ++id;
                nodes.Add(new FieldNode { ID = groupID, ParentID = -1, Caption = Regex.Replace(group.Key.ToString(), "(?<=[a-z])(?=[A-Z])", " ") });
                foreach (IGrouping<string, ExcelQuoteField> level in group.GroupBy(f => f.SubGroup)) {
                    int parentID = groupID;
                    // Fields with no sub-group hang directly under their group. Otherwise a
                    // sub-group node is added and becomes their parent.
                    if (level.Key != null) nodes.Add(new FieldNode { ID = parentID = ++id, ParentID = groupID, Caption = level.Key });
                    foreach (ExcelQuoteField field in level) nodes.Add(new FieldNode {
                        ID = ++id, ParentID = parentID, Caption = field.Caption, FormulaName = field.FormulaName,
                        Field = field,
                    });
                }
            }
            return nodes;
        }

        /// <summary>
        /// Row type for the field tree, bound through ID and ParentID. Caption and FormulaName feed
        /// the two columns, and Field is null for headings.
        /// </summary>
        private sealed class FieldNode {
            public int ID { get; set; }
            public int ParentID { get; set; }
            public string Caption { get; set; }
            public string FormulaName { get; set; }
            public ExcelQuoteField Field { get; set; }
        }

        /// <summary>
        /// Adapts a level to the grouping grid's columns. Use is kept on the row rather than the
        /// level, since only ticked rows are written into ItemGroupBy.
        /// </summary>
        private sealed class GroupLevelRow {
            public ExcelQuoteGroupLevel Level { get; set; }
            public bool Use { get; set; }
            public string Caption => Level.Kind.ToString();
            /// <summary>
            /// Null when the level can't show a description, which the grid shows as a blank
            /// read-only cell. The setter stores false for such a level and treats null as false.
            /// </summary>
            public bool? ShowDescription {
                get => Level.CanShowDescription ? Level.ShowDescription : (bool?)null;
                set => Level.ShowDescription = Level.CanShowDescription && value == true;
            }
            public bool? ShowQuantity {
                get => Level.CanShowQuantity ? Level.ShowQuantity : (bool?)null;
                set => Level.ShowQuantity = Level.CanShowQuantity && value == true;
            }
            /// <summary>
            /// Each level offers a subtotal, so this value is never null.
            /// </summary>
            public bool Subtotal {
                get => Level.Subtotal;
                set => Level.Subtotal = value;
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container holds the components created with it, such as the guide manager and the
        /// save timer. Child controls are disposed through the base class.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the ribbon, layout, grids, field tree, grouping editors, guides and save flyout,
        /// and wires their events to the handlers above. The code relies on several settings made
        /// here. The viewer starts read-only and accepts drops, template names are capped at 200
        /// characters and Show Formulas starts ticked. The Fields tab is selected first, so the
        /// form doesn't open in preview. The save timer fires after 2500 ms, the tree binds on ID
        /// and ParentID, and each guide targets the part its walkthrough text describes.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlExcelQuoteTemplates));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem10 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            this.rcExcelQuoteTemplates = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnReplaceFile = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeactivateTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowInactive = new DevExpress.XtraBars.BarCheckItem();
            this.btnSaveTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssignField = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetItemRows = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveMapping = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCell = new DevExpress.XtraBars.BarButtonItem();
            this.chkShowFormulas = new DevExpress.XtraBars.BarCheckItem();
            this.btnWalkthrough = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.pageExcelQuoteTemplates = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupTemplates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupMapping = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.layoutControlExcelQuoteTemplates = new DevExpress.XtraLayout.LayoutControl();
            this.txtWarnings = new DevExpress.XtraEditors.MemoEdit();
            this.spreadsheetFormulaBarTemplate = new DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar();
            this.spreadsheetTemplate = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.treeFields = new DevExpress.XtraTreeList.TreeList();
            this.colTreeFieldCaption = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colTreeFieldFormulaName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.gridTemplates = new DevExpress.XtraGrid.GridControl();
            this.viewTemplates = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTemplateName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTemplateActive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTemplateCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridExcelQuoteGroupLevels = new DevExpress.XtraGrid.GridControl();
            this.viewExcelQuoteGroupLevels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGroupLevelUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoGroupLevelCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repoGroupLevelNotApplicable = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGroupLevelCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupLevelDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupLevelQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupLevelSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnMoveGroupLevelUp = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoveGroupLevelDown = new DevExpress.XtraEditors.SimpleButton();
            this.colorGroupFill = new DevExpress.XtraEditors.ColorPickEdit();
            this.colorGroupText = new DevExpress.XtraEditors.ColorPickEdit();
            this.cboGroupAlign = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkGroupBold = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFields = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSpreadsheet = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWarnings = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFormulaBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterFieldsSpreadsheet = new DevExpress.XtraLayout.SplitterItem();
            this.tabsLeftPanel = new DevExpress.XtraLayout.TabbedControlGroup();
            this.tabFields = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabGrouping = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGroupLevels = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMoveGroupLevelUp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMoveGroupLevelDown = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupGroupFormat = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGroupFill = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGroupText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGroupAlign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGroupBold = new DevExpress.XtraLayout.LayoutControlItem();
            this.adornerUIManagerGuides = new DevExpress.Utils.VisualEffects.AdornerUIManager(this.components);
            this.guideTemplates = new DevExpress.Utils.VisualEffects.Guide();
            this.guideTemplateActions = new DevExpress.Utils.VisualEffects.Guide();
            this.guideFields = new DevExpress.Utils.VisualEffects.Guide();
            this.guideSpreadsheet = new DevExpress.Utils.VisualEffects.Guide();
            this.guideMapping = new DevExpress.Utils.VisualEffects.Guide();
            this.guideView = new DevExpress.Utils.VisualEffects.Guide();
            this.guideWarnings = new DevExpress.Utils.VisualEffects.Guide();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblSaved = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaved = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rcExcelQuoteTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExcelQuoteTemplates)).BeginInit();
            this.layoutControlExcelQuoteTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarnings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTemplateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcelQuoteGroupLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExcelQuoteGroupLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoGroupLevelCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoGroupLevelNotApplicable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTemplates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpreadsheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarnings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFormulaBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterFieldsSpreadsheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsLeftPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrouping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupLevels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveGroupLevelUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveGroupLevelDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorGroupFill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorGroupText.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupAlign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupBold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupFill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupAlign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupBold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).BeginInit();
            this.SuspendLayout();
            // 
            // rcExcelQuoteTemplates
            // 
            this.rcExcelQuoteTemplates.ExpandCollapseItem.Id = 0;
            this.rcExcelQuoteTemplates.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rcExcelQuoteTemplates.ExpandCollapseItem,
            this.btnNewTemplate,
            this.btnReplaceFile,
            this.btnDeactivateTemplate,
            this.chkShowInactive,
            this.btnSaveTemplate,
            this.btnAssignField,
            this.btnSetItemRows,
            this.btnRemoveMapping,
            this.btnEditCell,
            this.chkShowFormulas,
            this.btnWalkthrough,
            this.btnHelpGuide});
            this.rcExcelQuoteTemplates.Location = new System.Drawing.Point(0, 0);
            this.rcExcelQuoteTemplates.MaxItemId = 14;
            this.rcExcelQuoteTemplates.Name = "rcExcelQuoteTemplates";
            this.rcExcelQuoteTemplates.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.pageExcelQuoteTemplates});
            this.rcExcelQuoteTemplates.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.rcExcelQuoteTemplates.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcExcelQuoteTemplates.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcExcelQuoteTemplates.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rcExcelQuoteTemplates.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rcExcelQuoteTemplates.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rcExcelQuoteTemplates.ShowQatLocationSelector = false;
            this.rcExcelQuoteTemplates.ShowToolbarCustomizeItem = false;
            this.rcExcelQuoteTemplates.Size = new System.Drawing.Size(1200, 126);
            this.rcExcelQuoteTemplates.Toolbar.ShowCustomizeItem = false;
            this.rcExcelQuoteTemplates.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNewTemplate
            // 
            this.btnNewTemplate.Caption = "New Template";
            this.btnNewTemplate.Id = 1;
            this.btnNewTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewTemplate.ImageOptions.SvgImage")));
            this.btnNewTemplate.Name = "btnNewTemplate";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "New Template";
            toolTipItem1.Text = "Upload a customer's blank Excel form (.xlsx)\r\nas a new template.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnNewTemplate.SuperTip = superToolTip1;
            this.btnNewTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewTemplate_ItemClick);
            // 
            // btnReplaceFile
            // 
            this.btnReplaceFile.Caption = "Replace File";
            this.btnReplaceFile.Id = 2;
            this.btnReplaceFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReplaceFile.ImageOptions.SvgImage")));
            this.btnReplaceFile.Name = "btnReplaceFile";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Replace File";
            toolTipItem2.Text = "Replace this template's Excel file. Mappings\r\nwhose cells no longer exist are removed.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnReplaceFile.SuperTip = superToolTip2;
            this.btnReplaceFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReplaceFile_ItemClick);
            // 
            // btnDeactivateTemplate
            // 
            this.btnDeactivateTemplate.Caption = "Deactivate";
            this.btnDeactivateTemplate.Id = 3;
            this.btnDeactivateTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeactivateTemplate.ImageOptions.SvgImage")));
            this.btnDeactivateTemplate.Name = "btnDeactivateTemplate";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Deactivate or Activate";
            toolTipItem3.Text = "Deactivate the selected template so it can't be\r\nused to fill quotes, or activate an inactive one\r\nagain.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnDeactivateTemplate.SuperTip = superToolTip3;
            this.btnDeactivateTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivateTemplate_ItemClick);
            // 
            // chkShowInactive
            // 
            this.chkShowInactive.Caption = "Show Inactive";
            this.chkShowInactive.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShowInactive.Id = 4;
            this.chkShowInactive.Name = "chkShowInactive";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Show Inactive";
            toolTipItem4.Text = "Include deactivated templates in the list.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.chkShowInactive.SuperTip = superToolTip4;
            this.chkShowInactive.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowInactive_CheckedChanged);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Caption = "Save";
            this.btnSaveTemplate.Id = 5;
            this.btnSaveTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveTemplate.ImageOptions.SvgImage")));
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Save";
            toolTipItem5.Text = "Save this template's name, item rows,\r\ngrouping and field mappings.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnSaveTemplate.SuperTip = superToolTip5;
            this.btnSaveTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveTemplate_ItemClick);
            // 
            // btnAssignField
            // 
            this.btnAssignField.Caption = "Assign Field";
            this.btnAssignField.Id = 6;
            this.btnAssignField.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAssignField.ImageOptions.SvgImage")));
            this.btnAssignField.Name = "btnAssignField";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Assign Field";
            toolTipItem6.Text = "Assign the field selected in the field list to\r\nthe active cell. You can also double-click a\r\nfield, or drag it onto a cell.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnAssignField.SuperTip = superToolTip6;
            this.btnAssignField.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssignField_ItemClick);
            // 
            // btnSetItemRows
            // 
            this.btnSetItemRows.Caption = "Set Item Rows";
            this.btnSetItemRows.Id = 7;
            this.btnSetItemRows.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSetItemRows.ImageOptions.SvgImage")));
            this.btnSetItemRows.Name = "btnSetItemRows";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Set Item Rows";
            toolTipItem7.Text = "Mark the selected rows as the form's item rows.\r\nSelect at least two rows.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.btnSetItemRows.SuperTip = superToolTip7;
            this.btnSetItemRows.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetItemRows_ItemClick);
            // 
            // btnRemoveMapping
            // 
            this.btnRemoveMapping.Caption = "Remove Mapping";
            this.btnRemoveMapping.Id = 8;
            this.btnRemoveMapping.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoveMapping.ImageOptions.SvgImage")));
            this.btnRemoveMapping.Name = "btnRemoveMapping";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Remove Mapping";
            toolTipItem8.Text = "Remove the field mappings from the selected\r\ncells.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.btnRemoveMapping.SuperTip = superToolTip8;
            this.btnRemoveMapping.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveMapping_ItemClick);
            // 
            // btnEditCell
            // 
            this.btnEditCell.Caption = "Add / Edit Formula";
            this.btnEditCell.Id = 13;
            this.btnEditCell.ImageOptions.ImageUri.Uri = "Edit";
            this.btnEditCell.Name = "btnEditCell";
            toolTipTitleItem9.Text = "Add / Edit Formula";
            toolTipItem9.Text = "Type text or a formula into the active cell of\r\nthe form. Formulas can use the fields' Formula\r\nNames, such as =BillTo_City&\", \"&BillTo_State.\r\nYou can also double-click a cell.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.btnEditCell.SuperTip = superToolTip9;
            this.btnEditCell.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCell_ItemClick);
            // 
            // chkShowFormulas
            // 
            this.chkShowFormulas.Caption = "Show Formulas";
            this.chkShowFormulas.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.chkShowFormulas.Checked = true;
            this.chkShowFormulas.Id = 9;
            this.chkShowFormulas.Name = "chkShowFormulas";
            toolTipTitleItem10.Text = "Show Formulas";
            toolTipItem10.Text = "Show each cell's formula instead of its result,\r\nso you can see which cells the form calculates.\r\nThe formula bar shows the selected cell's formula.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            superToolTip10.Items.Add(toolTipSeparatorItem10);
            superToolTip10.Items.Add(toolTipItem10);
            this.chkShowFormulas.SuperTip = superToolTip10;
            this.chkShowFormulas.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.chkShowFormulas_CheckedChanged);
            // 
            // btnWalkthrough
            // 
            this.btnWalkthrough.Caption = "Walkthrough Guide";
            this.btnWalkthrough.Id = 10;
            this.btnWalkthrough.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnWalkthrough.ImageOptions.SvgImage")));
            this.btnWalkthrough.Name = "btnWalkthrough";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Walkthrough Guide";
            toolTipItem11.Text = "Take a short guided tour of this screen.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnWalkthrough.SuperTip = superToolTip11;
            this.btnWalkthrough.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWalkthrough_ItemClick);
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "Help Guide";
            this.btnHelpGuide.Id = 11;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Help Guide";
            toolTipItem12.Text = "Open the Setting Up Excel Quote Templates\r\narticle in the e-manage|ONE Help Guide.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnHelpGuide.SuperTip = superToolTip12;
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // pageExcelQuoteTemplates
            // 
            this.pageExcelQuoteTemplates.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupTemplates,
            this.groupMapping,
            this.groupView,
            this.groupHelp});
            this.pageExcelQuoteTemplates.Name = "pageExcelQuoteTemplates";
            this.pageExcelQuoteTemplates.Text = "Excel Quote Templates";
            // 
            // groupTemplates
            // 
            this.groupTemplates.ItemLinks.Add(this.btnNewTemplate);
            this.groupTemplates.ItemLinks.Add(this.btnReplaceFile);
            this.groupTemplates.ItemLinks.Add(this.btnDeactivateTemplate);
            this.groupTemplates.ItemLinks.Add(this.chkShowInactive);
            this.groupTemplates.ItemLinks.Add(this.btnSaveTemplate);
            this.groupTemplates.Name = "groupTemplates";
            this.groupTemplates.Text = "Templates";
            // 
            // groupMapping
            // 
            this.groupMapping.ItemLinks.Add(this.btnAssignField);
            this.groupMapping.ItemLinks.Add(this.btnSetItemRows);
            this.groupMapping.ItemLinks.Add(this.btnRemoveMapping);
            this.groupMapping.ItemLinks.Add(this.btnEditCell);
            this.groupMapping.Name = "groupMapping";
            this.groupMapping.Text = "Mapping";
            // 
            // groupView
            // 
            this.groupView.ItemLinks.Add(this.chkShowFormulas);
            this.groupView.Name = "groupView";
            this.groupView.Text = "View";
            // 
            // groupHelp
            // 
            this.groupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.groupHelp.ItemLinks.Add(this.btnWalkthrough);
            this.groupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.groupHelp.Name = "groupHelp";
            this.groupHelp.Text = "Help";
            // 
            // layoutControlExcelQuoteTemplates
            // 
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.txtWarnings);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.spreadsheetFormulaBarTemplate);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.spreadsheetTemplate);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.treeFields);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.gridTemplates);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.gridExcelQuoteGroupLevels);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.btnMoveGroupLevelUp);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.btnMoveGroupLevelDown);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.colorGroupFill);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.colorGroupText);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.cboGroupAlign);
            this.layoutControlExcelQuoteTemplates.Controls.Add(this.chkGroupBold);
            this.layoutControlExcelQuoteTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlExcelQuoteTemplates.Location = new System.Drawing.Point(0, 126);
            this.layoutControlExcelQuoteTemplates.Name = "layoutControlExcelQuoteTemplates";
            this.layoutControlExcelQuoteTemplates.Root = this.Root;
            this.layoutControlExcelQuoteTemplates.Size = new System.Drawing.Size(1200, 674);
            this.layoutControlExcelQuoteTemplates.TabIndex = 1;
            this.layoutControlExcelQuoteTemplates.Text = "layoutControl1";
            // 
            // txtWarnings
            // 
            this.txtWarnings.Location = new System.Drawing.Point(382, 588);
            this.txtWarnings.MenuManager = this.rcExcelQuoteTemplates;
            this.txtWarnings.Name = "txtWarnings";
            this.txtWarnings.Properties.ReadOnly = true;
            this.txtWarnings.Size = new System.Drawing.Size(806, 74);
            this.txtWarnings.StyleController = this.layoutControlExcelQuoteTemplates;
            this.txtWarnings.TabIndex = 7;
            // 
            // spreadsheetFormulaBarTemplate
            // 
            this.spreadsheetFormulaBarTemplate.Location = new System.Drawing.Point(382, 12);
            this.spreadsheetFormulaBarTemplate.MinimumSize = new System.Drawing.Size(0, 24);
            this.spreadsheetFormulaBarTemplate.Name = "spreadsheetFormulaBarTemplate";
            this.spreadsheetFormulaBarTemplate.Size = new System.Drawing.Size(806, 24);
            this.spreadsheetFormulaBarTemplate.SpreadsheetControl = this.spreadsheetTemplate;
            this.spreadsheetFormulaBarTemplate.TabIndex = 8;
            // 
            // spreadsheetTemplate
            // 
            this.spreadsheetTemplate.AllowDrop = true;
            this.spreadsheetTemplate.Location = new System.Drawing.Point(382, 40);
            this.spreadsheetTemplate.MenuManager = this.rcExcelQuoteTemplates;
            this.spreadsheetTemplate.Name = "spreadsheetTemplate";
            this.spreadsheetTemplate.ReadOnly = true;
            this.spreadsheetTemplate.Size = new System.Drawing.Size(806, 522);
            this.spreadsheetTemplate.TabIndex = 6;
            this.spreadsheetTemplate.Text = "spreadsheetControl1";
            this.spreadsheetTemplate.DragDrop += new System.Windows.Forms.DragEventHandler(this.spreadsheetTemplate_DragDrop);
            this.spreadsheetTemplate.DragOver += new System.Windows.Forms.DragEventHandler(this.spreadsheetTemplate_DragOver);
            this.spreadsheetTemplate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.spreadsheetTemplate_MouseDoubleClick);
            // 
            // treeFields
            // 
            this.treeFields.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTreeFieldCaption,
            this.colTreeFieldFormulaName});
            this.treeFields.KeyFieldName = "ID";
            this.treeFields.Location = new System.Drawing.Point(24, 295);
            this.treeFields.MenuManager = this.rcExcelQuoteTemplates;
            this.treeFields.Name = "treeFields";
            this.treeFields.OptionsBehavior.Editable = false;
            this.treeFields.OptionsFind.AlwaysVisible = true;
            this.treeFields.OptionsView.ShowHorzLines = false;
            this.treeFields.OptionsView.ShowIndicator = false;
            this.treeFields.OptionsView.ShowVertLines = false;
            this.treeFields.ParentFieldName = "ParentID";
            this.treeFields.Size = new System.Drawing.Size(332, 355);
            this.treeFields.TabIndex = 5;
            this.treeFields.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.treeFields_NodeCellStyle);
            this.treeFields.DoubleClick += new System.EventHandler(this.treeFields_DoubleClick);
            this.treeFields.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeFields_MouseDown);
            this.treeFields.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeFields_MouseMove);
            this.treeFields.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeFields_KeyDown);
            // 
            // colTreeFieldCaption
            // 
            this.colTreeFieldCaption.Caption = "Field";
            this.colTreeFieldCaption.FieldName = "Caption";
            this.colTreeFieldCaption.Name = "colTreeFieldCaption";
            this.colTreeFieldCaption.Visible = true;
            this.colTreeFieldCaption.VisibleIndex = 0;
            this.colTreeFieldCaption.Width = 180;
            // 
            // colTreeFieldFormulaName
            // 
            this.colTreeFieldFormulaName.Caption = "Formula Name";
            this.colTreeFieldFormulaName.FieldName = "FormulaName";
            this.colTreeFieldFormulaName.Name = "colTreeFieldFormulaName";
            this.colTreeFieldFormulaName.ToolTip = "Use this name in the form's own formulas, such as =BillTo_City&\", \"&BillTo_State. Press Ctrl+C to copy it.";
            this.colTreeFieldFormulaName.Visible = true;
            this.colTreeFieldFormulaName.VisibleIndex = 1;
            this.colTreeFieldFormulaName.Width = 150;
            // 
            // gridTemplates
            // 
            this.gridTemplates.Location = new System.Drawing.Point(12, 12);
            this.gridTemplates.MainView = this.viewTemplates;
            this.gridTemplates.MenuManager = this.rcExcelQuoteTemplates;
            this.gridTemplates.Name = "gridTemplates";
            this.gridTemplates.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoTemplateName});
            this.gridTemplates.Size = new System.Drawing.Size(356, 246);
            this.gridTemplates.TabIndex = 4;
            this.gridTemplates.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTemplates});
            // 
            // viewTemplates
            // 
            this.viewTemplates.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTemplateName,
            this.colTemplateActive,
            this.colTemplateCreatedBy,
            this.colTemplateCreateDate});
            this.viewTemplates.GridControl = this.gridTemplates;
            this.viewTemplates.Name = "viewTemplates";
            this.viewTemplates.OptionsDetail.EnableMasterViewMode = false;
            this.viewTemplates.OptionsFind.AlwaysVisible = true;
            this.viewTemplates.OptionsView.ShowGroupPanel = false;
            this.viewTemplates.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.viewTemplates_BeforeLeaveRow);
            this.viewTemplates.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewTemplates_FocusedRowChanged);
            this.viewTemplates.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewTemplates_CellValueChanged);
            // 
            // colTemplateName
            // 
            this.colTemplateName.Caption = "Name";
            this.colTemplateName.ColumnEdit = this.repoTemplateName;
            this.colTemplateName.FieldName = "Name";
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.Visible = true;
            this.colTemplateName.VisibleIndex = 0;
            this.colTemplateName.Width = 150;
            // 
            // repoTemplateName
            // 
            this.repoTemplateName.AutoHeight = false;
            this.repoTemplateName.MaxLength = 200;
            this.repoTemplateName.Name = "repoTemplateName";
            // 
            // colTemplateActive
            // 
            this.colTemplateActive.Caption = "Active";
            this.colTemplateActive.FieldName = "Active";
            this.colTemplateActive.Name = "colTemplateActive";
            this.colTemplateActive.OptionsColumn.AllowEdit = false;
            this.colTemplateActive.Visible = true;
            this.colTemplateActive.VisibleIndex = 1;
            this.colTemplateActive.Width = 50;
            // 
            // colTemplateCreatedBy
            // 
            this.colTemplateCreatedBy.Caption = "Created By";
            this.colTemplateCreatedBy.FieldName = "CreatedBy.FullName";
            this.colTemplateCreatedBy.Name = "colTemplateCreatedBy";
            this.colTemplateCreatedBy.OptionsColumn.AllowEdit = false;
            this.colTemplateCreatedBy.Visible = true;
            this.colTemplateCreatedBy.VisibleIndex = 2;
            this.colTemplateCreatedBy.Width = 90;
            // 
            // colTemplateCreateDate
            // 
            this.colTemplateCreateDate.Caption = "Create Date";
            this.colTemplateCreateDate.DisplayFormat.FormatString = "d";
            this.colTemplateCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTemplateCreateDate.FieldName = "CreateDate";
            this.colTemplateCreateDate.Name = "colTemplateCreateDate";
            this.colTemplateCreateDate.OptionsColumn.AllowEdit = false;
            this.colTemplateCreateDate.Visible = true;
            this.colTemplateCreateDate.VisibleIndex = 3;
            this.colTemplateCreateDate.Width = 70;
            // 
            // gridExcelQuoteGroupLevels
            // 
            this.gridExcelQuoteGroupLevels.Location = new System.Drawing.Point(24, 295);
            this.gridExcelQuoteGroupLevels.MainView = this.viewExcelQuoteGroupLevels;
            this.gridExcelQuoteGroupLevels.MenuManager = this.rcExcelQuoteTemplates;
            this.gridExcelQuoteGroupLevels.Name = "gridExcelQuoteGroupLevels";
            this.gridExcelQuoteGroupLevels.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoGroupLevelCheck,
            this.repoGroupLevelNotApplicable});
            this.gridExcelQuoteGroupLevels.Size = new System.Drawing.Size(332, 201);
            this.gridExcelQuoteGroupLevels.TabIndex = 9;
            this.gridExcelQuoteGroupLevels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewExcelQuoteGroupLevels});
            // 
            // viewExcelQuoteGroupLevels
            // 
            this.viewExcelQuoteGroupLevels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGroupLevelUse,
            this.colGroupLevelCaption,
            this.colGroupLevelDescription,
            this.colGroupLevelQuantity,
            this.colGroupLevelSubtotal});
            this.viewExcelQuoteGroupLevels.GridControl = this.gridExcelQuoteGroupLevels;
            this.viewExcelQuoteGroupLevels.Name = "viewExcelQuoteGroupLevels";
            this.viewExcelQuoteGroupLevels.OptionsCustomization.AllowFilter = false;
            this.viewExcelQuoteGroupLevels.OptionsCustomization.AllowGroup = false;
            this.viewExcelQuoteGroupLevels.OptionsCustomization.AllowSort = false;
            this.viewExcelQuoteGroupLevels.OptionsDetail.EnableMasterViewMode = false;
            this.viewExcelQuoteGroupLevels.OptionsMenu.EnableColumnMenu = false;
            this.viewExcelQuoteGroupLevels.OptionsView.ShowGroupPanel = false;
            this.viewExcelQuoteGroupLevels.OptionsView.ShowIndicator = false;
            this.viewExcelQuoteGroupLevels.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewExcelQuoteGroupLevels_FocusedRowChanged);
            this.viewExcelQuoteGroupLevels.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.viewExcelQuoteGroupLevels_CustomRowCellEdit);
            this.viewExcelQuoteGroupLevels.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewExcelQuoteGroupLevels_ShowingEditor);
            this.viewExcelQuoteGroupLevels.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewExcelQuoteGroupLevels_CellValueChanged);
            // 
            // colGroupLevelUse
            // 
            this.colGroupLevelUse.Caption = "Group";
            this.colGroupLevelUse.ColumnEdit = this.repoGroupLevelCheck;
            this.colGroupLevelUse.FieldName = "Use";
            this.colGroupLevelUse.Name = "colGroupLevelUse";
            this.colGroupLevelUse.Visible = true;
            this.colGroupLevelUse.VisibleIndex = 0;
            this.colGroupLevelUse.Width = 45;
            // 
            // repoGroupLevelCheck
            // 
            this.repoGroupLevelCheck.AutoHeight = false;
            this.repoGroupLevelCheck.Name = "repoGroupLevelCheck";
            this.repoGroupLevelCheck.EditValueChanged += new System.EventHandler(this.repoGroupLevelCheck_EditValueChanged);
            // 
            // repoGroupLevelNotApplicable
            // 
            this.repoGroupLevelNotApplicable.AutoHeight = false;
            this.repoGroupLevelNotApplicable.Name = "repoGroupLevelNotApplicable";
            this.repoGroupLevelNotApplicable.ReadOnly = true;
            // 
            // colGroupLevelCaption
            // 
            this.colGroupLevelCaption.Caption = "Level";
            this.colGroupLevelCaption.FieldName = "Caption";
            this.colGroupLevelCaption.Name = "colGroupLevelCaption";
            this.colGroupLevelCaption.OptionsColumn.AllowEdit = false;
            this.colGroupLevelCaption.Visible = true;
            this.colGroupLevelCaption.VisibleIndex = 1;
            this.colGroupLevelCaption.Width = 70;
            // 
            // colGroupLevelDescription
            // 
            this.colGroupLevelDescription.Caption = "Description";
            this.colGroupLevelDescription.ColumnEdit = this.repoGroupLevelCheck;
            this.colGroupLevelDescription.FieldName = "ShowDescription";
            this.colGroupLevelDescription.Name = "colGroupLevelDescription";
            this.colGroupLevelDescription.ToolTip = "Show the option or phase description on a row under its heading.";
            this.colGroupLevelDescription.Visible = true;
            this.colGroupLevelDescription.VisibleIndex = 2;
            this.colGroupLevelDescription.Width = 70;
            // 
            // colGroupLevelQuantity
            // 
            this.colGroupLevelQuantity.Caption = "Quantity";
            this.colGroupLevelQuantity.ColumnEdit = this.repoGroupLevelCheck;
            this.colGroupLevelQuantity.FieldName = "ShowQuantity";
            this.colGroupLevelQuantity.Name = "colGroupLevelQuantity";
            this.colGroupLevelQuantity.ToolTip = "Show the phase quantity and U/M after the phase name.";
            this.colGroupLevelQuantity.Visible = true;
            this.colGroupLevelQuantity.VisibleIndex = 3;
            this.colGroupLevelQuantity.Width = 60;
            // 
            // colGroupLevelSubtotal
            // 
            this.colGroupLevelSubtotal.Caption = "Subtotal";
            this.colGroupLevelSubtotal.ColumnEdit = this.repoGroupLevelCheck;
            this.colGroupLevelSubtotal.FieldName = "Subtotal";
            this.colGroupLevelSubtotal.Name = "colGroupLevelSubtotal";
            this.colGroupLevelSubtotal.ToolTip = "Add a subtotal row after each group for the columns the form totals.";
            this.colGroupLevelSubtotal.Visible = true;
            this.colGroupLevelSubtotal.VisibleIndex = 4;
            this.colGroupLevelSubtotal.Width = 60;
            // 
            // btnMoveGroupLevelUp
            // 
            this.btnMoveGroupLevelUp.Location = new System.Drawing.Point(24, 500);
            this.btnMoveGroupLevelUp.Name = "btnMoveGroupLevelUp";
            this.btnMoveGroupLevelUp.Size = new System.Drawing.Size(164, 22);
            this.btnMoveGroupLevelUp.StyleController = this.layoutControlExcelQuoteTemplates;
            this.btnMoveGroupLevelUp.TabIndex = 10;
            this.btnMoveGroupLevelUp.Text = "Move Up";
            this.btnMoveGroupLevelUp.Click += new System.EventHandler(this.btnMoveGroupLevelUp_Click);
            // 
            // btnMoveGroupLevelDown
            // 
            this.btnMoveGroupLevelDown.Location = new System.Drawing.Point(192, 500);
            this.btnMoveGroupLevelDown.Name = "btnMoveGroupLevelDown";
            this.btnMoveGroupLevelDown.Size = new System.Drawing.Size(164, 22);
            this.btnMoveGroupLevelDown.StyleController = this.layoutControlExcelQuoteTemplates;
            this.btnMoveGroupLevelDown.TabIndex = 11;
            this.btnMoveGroupLevelDown.Text = "Move Down";
            this.btnMoveGroupLevelDown.Click += new System.EventHandler(this.btnMoveGroupLevelDown_Click);
            // 
            // colorGroupFill
            // 
            this.colorGroupFill.EditValue = System.Drawing.Color.Empty;
            this.colorGroupFill.Location = new System.Drawing.Point(67, 562);
            this.colorGroupFill.MenuManager = this.rcExcelQuoteTemplates;
            this.colorGroupFill.Name = "colorGroupFill";
            this.colorGroupFill.Properties.AutomaticColor = System.Drawing.Color.Empty;
            this.colorGroupFill.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorGroupFill.Properties.ShowAutomaticButton = true;
            this.colorGroupFill.Size = new System.Drawing.Size(109, 20);
            this.colorGroupFill.StyleController = this.layoutControlExcelQuoteTemplates;
            this.colorGroupFill.TabIndex = 12;
            this.colorGroupFill.ToolTip = "The heading's background color. Automatic keeps the form's own.";
            this.colorGroupFill.EditValueChanged += new System.EventHandler(this.groupFormat_EditValueChanged);
            // 
            // colorGroupText
            // 
            this.colorGroupText.EditValue = System.Drawing.Color.Empty;
            this.colorGroupText.Location = new System.Drawing.Point(235, 562);
            this.colorGroupText.MenuManager = this.rcExcelQuoteTemplates;
            this.colorGroupText.Name = "colorGroupText";
            this.colorGroupText.Properties.AutomaticColor = System.Drawing.Color.Empty;
            this.colorGroupText.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorGroupText.Properties.ShowAutomaticButton = true;
            this.colorGroupText.Size = new System.Drawing.Size(109, 20);
            this.colorGroupText.StyleController = this.layoutControlExcelQuoteTemplates;
            this.colorGroupText.TabIndex = 13;
            this.colorGroupText.ToolTip = "The heading's text color. Automatic keeps the form's own.";
            this.colorGroupText.EditValueChanged += new System.EventHandler(this.groupFormat_EditValueChanged);
            // 
            // cboGroupAlign
            // 
            this.cboGroupAlign.Location = new System.Drawing.Point(67, 586);
            this.cboGroupAlign.MenuManager = this.rcExcelQuoteTemplates;
            this.cboGroupAlign.Name = "cboGroupAlign";
            this.cboGroupAlign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGroupAlign.Properties.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cboGroupAlign.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGroupAlign.Size = new System.Drawing.Size(109, 20);
            this.cboGroupAlign.StyleController = this.layoutControlExcelQuoteTemplates;
            this.cboGroupAlign.TabIndex = 14;
            this.cboGroupAlign.EditValueChanged += new System.EventHandler(this.groupFormat_EditValueChanged);
            // 
            // chkGroupBold
            // 
            this.chkGroupBold.Location = new System.Drawing.Point(192, 586);
            this.chkGroupBold.MenuManager = this.rcExcelQuoteTemplates;
            this.chkGroupBold.Name = "chkGroupBold";
            this.chkGroupBold.Properties.Caption = "Bold";
            this.chkGroupBold.Size = new System.Drawing.Size(152, 20);
            this.chkGroupBold.StyleController = this.layoutControlExcelQuoteTemplates;
            this.chkGroupBold.TabIndex = 15;
            this.chkGroupBold.EditValueChanged += new System.EventHandler(this.groupFormat_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTemplates,
            this.tabsLeftPanel,
            this.layoutItemSpreadsheet,
            this.layoutItemWarnings,
            this.layoutItemFormulaBar,
            this.splitterFieldsSpreadsheet});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1200, 674);
            this.Root.TextVisible = false;
            // 
            // layoutItemTemplates
            // 
            this.layoutItemTemplates.Control = this.gridTemplates;
            this.layoutItemTemplates.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTemplates.Name = "layoutItemTemplates";
            this.layoutItemTemplates.Size = new System.Drawing.Size(360, 250);
            this.layoutItemTemplates.TextVisible = false;
            // 
            // layoutItemFields
            // 
            this.layoutItemFields.Control = this.treeFields;
            this.layoutItemFields.Location = new System.Drawing.Point(0, 0);
            this.layoutItemFields.Name = "layoutItemFields";
            this.layoutItemFields.Size = new System.Drawing.Size(336, 359);
            this.layoutItemFields.TextVisible = false;
            // 
            // layoutItemSpreadsheet
            // 
            this.layoutItemSpreadsheet.Control = this.spreadsheetTemplate;
            this.layoutItemSpreadsheet.Location = new System.Drawing.Point(370, 28);
            this.layoutItemSpreadsheet.Name = "layoutItemSpreadsheet";
            this.layoutItemSpreadsheet.Size = new System.Drawing.Size(810, 526);
            this.layoutItemSpreadsheet.TextVisible = false;
            // 
            // layoutItemWarnings
            // 
            this.layoutItemWarnings.Control = this.txtWarnings;
            this.layoutItemWarnings.Location = new System.Drawing.Point(370, 554);
            this.layoutItemWarnings.Name = "layoutItemWarnings";
            this.layoutItemWarnings.Size = new System.Drawing.Size(810, 100);
            this.layoutItemWarnings.Text = "Warnings";
            this.layoutItemWarnings.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemWarnings.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutItemFormulaBar
            // 
            this.layoutItemFormulaBar.Control = this.spreadsheetFormulaBarTemplate;
            this.layoutItemFormulaBar.Location = new System.Drawing.Point(370, 0);
            this.layoutItemFormulaBar.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutItemFormulaBar.MinSize = new System.Drawing.Size(104, 28);
            this.layoutItemFormulaBar.Name = "layoutItemFormulaBar";
            this.layoutItemFormulaBar.Size = new System.Drawing.Size(810, 28);
            this.layoutItemFormulaBar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemFormulaBar.TextVisible = false;
            // 
            // splitterFieldsSpreadsheet
            // 
            this.splitterFieldsSpreadsheet.AllowHotTrack = true;
            this.splitterFieldsSpreadsheet.Location = new System.Drawing.Point(360, 0);
            this.splitterFieldsSpreadsheet.Name = "splitterFieldsSpreadsheet";
            this.splitterFieldsSpreadsheet.Size = new System.Drawing.Size(10, 654);
            // 
            // tabsLeftPanel
            // 
            this.tabsLeftPanel.Location = new System.Drawing.Point(0, 250);
            this.tabsLeftPanel.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabsLeftPanel_SelectedPageChanged);
            this.tabsLeftPanel.Name = "tabsLeftPanel";
            this.tabsLeftPanel.SelectedTabPage = this.tabFields;
            this.tabsLeftPanel.Size = new System.Drawing.Size(360, 404);
            this.tabsLeftPanel.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabFields,
            this.tabGrouping});
            // 
            // tabFields
            // 
            this.tabFields.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemFields});
            this.tabFields.Location = new System.Drawing.Point(0, 0);
            this.tabFields.Name = "tabFields";
            this.tabFields.Size = new System.Drawing.Size(336, 359);
            this.tabFields.Text = "Fields";
            // 
            // tabGrouping
            // 
            this.tabGrouping.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGroupLevels,
            this.layoutItemMoveGroupLevelUp,
            this.layoutItemMoveGroupLevelDown,
            this.groupGroupFormat});
            this.tabGrouping.Location = new System.Drawing.Point(0, 0);
            this.tabGrouping.Name = "tabGrouping";
            this.tabGrouping.Size = new System.Drawing.Size(336, 359);
            this.tabGrouping.Text = "Grouping";
            // 
            // layoutItemGroupLevels
            // 
            this.layoutItemGroupLevels.Control = this.gridExcelQuoteGroupLevels;
            this.layoutItemGroupLevels.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGroupLevels.Name = "layoutItemGroupLevels";
            this.layoutItemGroupLevels.Size = new System.Drawing.Size(336, 205);
            this.layoutItemGroupLevels.TextVisible = false;
            // 
            // layoutItemMoveGroupLevelUp
            // 
            this.layoutItemMoveGroupLevelUp.Control = this.btnMoveGroupLevelUp;
            this.layoutItemMoveGroupLevelUp.Location = new System.Drawing.Point(0, 205);
            this.layoutItemMoveGroupLevelUp.Name = "layoutItemMoveGroupLevelUp";
            this.layoutItemMoveGroupLevelUp.Size = new System.Drawing.Size(168, 26);
            this.layoutItemMoveGroupLevelUp.TextVisible = false;
            // 
            // layoutItemMoveGroupLevelDown
            // 
            this.layoutItemMoveGroupLevelDown.Control = this.btnMoveGroupLevelDown;
            this.layoutItemMoveGroupLevelDown.Location = new System.Drawing.Point(168, 205);
            this.layoutItemMoveGroupLevelDown.Name = "layoutItemMoveGroupLevelDown";
            this.layoutItemMoveGroupLevelDown.Size = new System.Drawing.Size(168, 26);
            this.layoutItemMoveGroupLevelDown.TextVisible = false;
            // 
            // groupGroupFormat
            // 
            this.groupGroupFormat.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGroupFill,
            this.layoutItemGroupText,
            this.layoutItemGroupAlign,
            this.layoutItemGroupBold});
            this.groupGroupFormat.Location = new System.Drawing.Point(0, 231);
            this.groupGroupFormat.Name = "groupGroupFormat";
            this.groupGroupFormat.Size = new System.Drawing.Size(336, 128);
            this.groupGroupFormat.Text = "Heading Format";
            // 
            // layoutItemGroupFill
            // 
            this.layoutItemGroupFill.Control = this.colorGroupFill;
            this.layoutItemGroupFill.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGroupFill.Name = "layoutItemGroupFill";
            this.layoutItemGroupFill.Size = new System.Drawing.Size(156, 24);
            this.layoutItemGroupFill.Text = "Fill";
            this.layoutItemGroupFill.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutItemGroupText
            // 
            this.layoutItemGroupText.Control = this.colorGroupText;
            this.layoutItemGroupText.Location = new System.Drawing.Point(156, 0);
            this.layoutItemGroupText.Name = "layoutItemGroupText";
            this.layoutItemGroupText.Size = new System.Drawing.Size(156, 24);
            this.layoutItemGroupText.Text = "Text";
            this.layoutItemGroupText.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutItemGroupAlign
            // 
            this.layoutItemGroupAlign.Control = this.cboGroupAlign;
            this.layoutItemGroupAlign.Location = new System.Drawing.Point(0, 24);
            this.layoutItemGroupAlign.Name = "layoutItemGroupAlign";
            this.layoutItemGroupAlign.Size = new System.Drawing.Size(156, 59);
            this.layoutItemGroupAlign.Text = "Align";
            this.layoutItemGroupAlign.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutItemGroupBold
            // 
            this.layoutItemGroupBold.Control = this.chkGroupBold;
            this.layoutItemGroupBold.Location = new System.Drawing.Point(156, 24);
            this.layoutItemGroupBold.Name = "layoutItemGroupBold";
            this.layoutItemGroupBold.Size = new System.Drawing.Size(156, 59);
            this.layoutItemGroupBold.TextVisible = false;
            // 
            // adornerUIManagerGuides
            // 
            this.adornerUIManagerGuides.AllowArrowKeysNavigation = false;
            this.adornerUIManagerGuides.AllowTabNavigation = false;
            this.adornerUIManagerGuides.Elements.Add(this.guideTemplates);
            this.adornerUIManagerGuides.Elements.Add(this.guideTemplateActions);
            this.adornerUIManagerGuides.Elements.Add(this.guideFields);
            this.adornerUIManagerGuides.Elements.Add(this.guideSpreadsheet);
            this.adornerUIManagerGuides.Elements.Add(this.guideMapping);
            this.adornerUIManagerGuides.Elements.Add(this.guideView);
            this.adornerUIManagerGuides.Elements.Add(this.guideWarnings);
            this.adornerUIManagerGuides.Owner = this;
            this.adornerUIManagerGuides.QueryGuideFlyoutControl += new DevExpress.Utils.VisualEffects.QueryGuideFlyoutControlEventHandler(this.adornerUIManagerGuides_QueryGuideFlyoutControl);
            // 
            // guides
            // 
            this.guideTemplates.TargetElement = this.gridTemplates;
            this.guideTemplateActions.TargetElement = this.groupTemplates;
            this.guideFields.TargetElement = this.treeFields;
            this.guideSpreadsheet.TargetElement = this.spreadsheetTemplate;
            this.guideMapping.TargetElement = this.groupMapping;
            this.guideView.TargetElement = this.groupView;
            this.guideWarnings.TargetElement = this.txtWarnings;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanel.TabIndex = 2;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(520, 62);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblSaved);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(516, 58);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControlSave";
            // 
            // lblSaved
            // 
            this.lblSaved.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.lblSaved.Appearance.Options.UseFont = true;
            this.lblSaved.Location = new System.Drawing.Point(233, 19);
            this.lblSaved.Name = "lblSaved";
            this.lblSaved.Size = new System.Drawing.Size(49, 19);
            this.lblSaved.StyleController = this.layoutControlSave;
            this.lblSaved.TabIndex = 0;
            this.lblSaved.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaved});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSave.Size = new System.Drawing.Size(516, 58);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaved
            // 
            this.layoutItemSaved.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaved.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaved.Control = this.lblSaved;
            this.layoutItemSaved.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaved.Name = "layoutItemSaved";
            this.layoutItemSaved.Size = new System.Drawing.Size(516, 58);
            this.layoutItemSaved.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2500;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // ctlExcelQuoteTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.layoutControlExcelQuoteTemplates);
            this.Controls.Add(this.rcExcelQuoteTemplates);
            this.Name = "ctlExcelQuoteTemplates";
            this.Size = new System.Drawing.Size(1200, 800);
            this.Load += new System.EventHandler(this.ctlExcelQuoteTemplates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rcExcelQuoteTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlExcelQuoteTemplates)).EndInit();
            this.layoutControlExcelQuoteTemplates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtWarnings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTemplateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridExcelQuoteGroupLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExcelQuoteGroupLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoGroupLevelCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoGroupLevelNotApplicable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTemplates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpreadsheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWarnings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFormulaBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterFieldsSpreadsheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsLeftPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrouping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupLevels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveGroupLevelUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveGroupLevelDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorGroupFill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorGroupText.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGroupAlign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGroupBold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGroupFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupFill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupAlign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGroupBold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adornerUIManagerGuides)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaved)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rcExcelQuoteTemplates;
        private DevExpress.XtraBars.BarButtonItem btnNewTemplate;
        private DevExpress.XtraBars.BarButtonItem btnReplaceFile;
        /// <summary>
        /// Its caption switches between Deactivate and Activate Template in UpdateButtons.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnDeactivateTemplate;
        /// <summary>
        /// Its tick is passed to the repository as the filter on each reload of the list.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem chkShowInactive;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplate;
        private DevExpress.XtraBars.BarButtonItem btnAssignField;
        private DevExpress.XtraBars.BarButtonItem btnSetItemRows;
        private DevExpress.XtraBars.BarButtonItem btnRemoveMapping;
        private DevExpress.XtraBars.BarButtonItem btnEditCell;
        /// <summary>
        /// Starts ticked, and ApplyShowFormulas reads it on each redraw.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem chkShowFormulas;
        private DevExpress.XtraBars.BarButtonItem btnWalkthrough;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPage pageExcelQuoteTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupTemplates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupMapping;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupHelp;
        private DevExpress.XtraLayout.LayoutControl layoutControlExcelQuoteTemplates;
        /// <summary>
        /// Read-only; UpdateWarnings replaces its whole text each time it runs.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit txtWarnings;
        private DevExpress.XtraSpreadsheet.SpreadsheetFormulaBar spreadsheetFormulaBarTemplate;
        /// <summary>
        /// Read-only viewer of the displayed copy, with only RefreshDisplay lifting that flag. It
        /// accepts field drops.
        /// </summary>
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetTemplate;
        /// <summary>
        /// Bound to the FieldNode list from FieldNodes, with the find panel always shown. It isn't
        /// editable, so double-clicking and dragging are its actions.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeFields;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTreeFieldCaption;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTreeFieldFormulaName;
        private DevExpress.XtraGrid.GridControl gridTemplates;
        /// <summary>
        /// Its BeforeLeaveRow, FocusedRowChanged and CellValueChanged handlers drive the save
        /// prompt, the switch between templates and the dirty flag.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewTemplates;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
        /// <summary>
        /// Its MaxLength of 200 also caps the names that New Template takes from file names.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoTemplateName;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateActive;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateCreateDate;
        /// <summary>
        /// Bound to _groupLevels. Sorting, grouping and filtering are off, so the row order is the
        /// level order.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridExcelQuoteGroupLevels;
        private DevExpress.XtraGrid.Views.Grid.GridView viewExcelQuoteGroupLevels;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupLevelUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoGroupLevelCheck;
        /// <summary>
        /// Read-only text editor swapped in for checkbox cells whose value is null.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoGroupLevelNotApplicable;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupLevelCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupLevelDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupLevelQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupLevelSubtotal;
        private DevExpress.XtraEditors.SimpleButton btnMoveGroupLevelUp;
        private DevExpress.XtraEditors.SimpleButton btnMoveGroupLevelDown;
        /// <summary>
        /// Both colour pickers offer Automatic as Color.Empty, which is stored on the level as no
        /// colour.
        /// </summary>
        private DevExpress.XtraEditors.ColorPickEdit colorGroupFill;
        private DevExpress.XtraEditors.ColorPickEdit colorGroupText;
        /// <summary>
        /// Text entry is off, so the user picks one of Left, Center or Right, and these are parsed
        /// back as enum names.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboGroupAlign;
        private DevExpress.XtraEditors.CheckEdit chkGroupBold;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFields;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSpreadsheet;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWarnings;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFormulaBar;
        private DevExpress.XtraLayout.SplitterItem splitterFieldsSpreadsheet;
        /// <summary>
        /// Its selected page decides Previewing, and changing it redraws the form.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabsLeftPanel;
        private DevExpress.XtraLayout.LayoutControlGroup tabFields;
        private DevExpress.XtraLayout.LayoutControlGroup tabGrouping;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupLevels;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMoveGroupLevelUp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMoveGroupLevelDown;
        /// <summary>
        /// Disabled when there is no template; its caption names the focused level.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup groupGroupFormat;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupFill;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupText;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupAlign;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGroupBold;
        /// <summary>
        /// Arrow-key and Tab navigation between guides are off, so the keyboard doesn't step
        /// through them.
        /// </summary>
        private DevExpress.Utils.VisualEffects.AdornerUIManager adornerUIManagerGuides;
        /// <summary>
        /// The seven guides, put in walkthrough order by _guideSteps, each pointing at one part of
        /// the screen.
        /// </summary>
        private DevExpress.Utils.VisualEffects.Guide guideTemplates;
        private DevExpress.Utils.VisualEffects.Guide guideTemplateActions;
        private DevExpress.Utils.VisualEffects.Guide guideFields;
        private DevExpress.Utils.VisualEffects.Guide guideSpreadsheet;
        private DevExpress.Utils.VisualEffects.Guide guideMapping;
        private DevExpress.Utils.VisualEffects.Guide guideView;
        private DevExpress.Utils.VisualEffects.Guide guideWarnings;
        /// <summary>
        /// Shown by ShowSaved, and hidden by the timer's tick or by a click outside it.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblSaved;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaved;
        /// <summary>
        /// Ticks once 2500 ms after a save, then stops itself.
        /// </summary>
        private System.Windows.Forms.Timer saveTimer;

        #endregion
    }
}
