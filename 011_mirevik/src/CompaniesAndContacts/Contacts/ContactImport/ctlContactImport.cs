/*
 * A user control for importing contacts, built on DevExpress editors. The user picks a source type
 * (Excel, Access, delimited text or a query source), loads it into a session table shown in the
 * grid, and points each target field at either a source column or, for some fields, a database
 * value list. Each switchable field records its mode only in the caption of its glyph button
 * ("Column" or "Database"), which IsColumnMode reads back. On load the control sets the source
 * layout, then loads saved maps, groups and value lists in that order. Loading data clears earlier
 * validation, rebuilds the grid, refreshes the column dropdowns and then applies the selected map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using mirevik.CustomizableLayoutControl;
using mirevik.Import;
using jalvoTec.BusinessObjects;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    public partial class ctlContactImport : XtraUserControl
    {
        /// <summary>
        /// Holds the loaded source table and its column names; ShowColumnList and btnLoadData_Click
        /// both read it.
        /// </summary>
        private readonly ContactImportSession session = new ContactImportSession();
        /// <summary>
        /// The runner gets a factory rather than a context, and the delegate builds a new
        /// EMDataContext each time it is invoked.
        /// </summary>
        private readonly ContactImportRunner runner = new ContactImportRunner(delegate() { return new jalvoTec.EMDataContext(); });

        // Every target editor, one per field.
        private readonly Dictionary<ImportField, LookUpEdit> fieldEditors;

        // The value list a database field's dropdown shows.
        private readonly Dictionary<ImportField, string> valueListByField;
        /// <summary>
        /// Keyed by list name without regard to case, so a lookup such as "referred by" finds the
        /// "Referred By" list; an empty dictionary makes the Load handler fetch the lists.
        /// </summary>
        private Dictionary<string, EMDropDownListItemData> valueLists = new Dictionary<string, EMDropDownListItemData>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// The nine editors for contact-level fields, grouped so they can be handled as one set.
        /// </summary>
        private readonly LookUpEdit[] contactEditors;

        /// <summary>
        /// Reset to null whenever new data loads, so validation results from an earlier table never
        /// apply to the new one.
        /// </summary>
        private List<EMContactImportRow> validatedRows;
        /// <summary>
        /// Cancelled when the control is disposed, so a running import is told to stop.
        /// </summary>
        private CancellationTokenSource importCancellation;
        private bool loadingMaps;

        private LayoutControl layoutControlImportContacts;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutGroupSource;
        private LayoutControlGroup layoutGroupSettings;
        private LayoutControlGroup layoutGroupCompanyFields;
        private LayoutControlGroup layoutGroupContactFields;
        private LayoutControlGroup layoutGroupLeadFields;
        private ComboBoxEdit cboDataSource;
        private ButtonEdit txtFileLocation;
        private LookUpEdit cboSheet;
        private ComboBoxEdit cboDelimiter;
        private CheckEdit chkHasHeader;
        private MemoEdit txtQuery;
        private SimpleButton btnLoadData;
        private LookUpEdit cboCorporateDivision;
        private LookUpEdit cboSalesperson;
        private CheckEdit chkAllSalespeople;
        private LookUpEdit cboGroup;
        private CheckEdit chkCreateLeads;
        private LookUpEdit cboCampaign;
        private CheckEdit chkCapitalCase;
        private CheckEdit chkDeleteImportedRows;
        private LookUpEdit cboSavedMap;
        private MemoEdit txtTaxExemptValues;
        private LookUpEdit cboCompanyName;
        private LookUpEdit cboLocationName;
        private LookUpEdit cboAddress1;
        private LookUpEdit cboAddress2;
        private LookUpEdit cboCity;
        private LookUpEdit cboState;
        private LookUpEdit cboZipCode;
        private LookUpEdit cboMainPhone;
        private LookUpEdit cboFax;
        private LookUpEdit cboTollFree;
        private LookUpEdit cboWebSite;
        private LookUpEdit cboTaxExempt;
        private LookUpEdit cboUser1;
        private LookUpEdit cboUser2;
        private LookUpEdit cboUser3;
        private LookUpEdit cboUser4;
        private LookUpEdit cboShipTo;
        private LookUpEdit cboBillTo;
        private LookUpEdit cboCompanyStatus;
        private LookUpEdit cboCompanyType;
        private LookUpEdit cboMarketType;
        private LookUpEdit cboReferredBy;
        private LookUpEdit cboSalesTerritory;
        private LookUpEdit cboSalutation;
        private LookUpEdit cboFirstName;
        private LookUpEdit cboMiddleName;
        private LookUpEdit cboLastName;
        private LookUpEdit cboTitle;
        private LookUpEdit cboDepartment;
        private LookUpEdit cboWorkEmail;
        private LookUpEdit cboDirectPhone;
        private LookUpEdit cboDirectFax;
        private LookUpEdit cboExtension;
        private LookUpEdit cboMobilePhone;
        private LookUpEdit cboContactType;
        private LookUpEdit cboContactStatus;
        private LookUpEdit cboInterest;
        private LookUpEdit cboDecisionDate;
        private LookUpEdit cboApproxValue;
        private LookUpEdit cboLeadType;
        private LookUpEdit cboLeadStatus;
        private LookUpEdit cboLeadPriority;
        private LookUpEdit cboLeadProbability;
        private LookUpEdit cboLeadReferredBy;
        private SimpleButton btnValidate;
        private SimpleButton btnImport;
        private SimpleButton btnCancel;
        private ProgressBarControl progressImport;
        private LabelControl lblImportStatus;
        private LayoutControlItem layoutItemDataSource;
        private LayoutControlItem layoutItemFileLocation;
        private LayoutControlItem layoutItemSheet;
        private LayoutControlItem layoutItemDelimiter;
        private LayoutControlItem layoutItemHasHeader;
        private LayoutControlItem layoutItemQuery;
        private LayoutControlItem layoutItemLoadData;
        private LayoutControlItem layoutItemCorporateDivision;
        private LayoutControlItem layoutItemSalesperson;
        private LayoutControlItem layoutItemAllSalespeople;
        private LayoutControlItem layoutItemGroup;
        private LayoutControlItem layoutItemCreateLeads;
        private LayoutControlItem layoutItemCampaign;
        private LayoutControlItem layoutItemCapitalCase;
        private LayoutControlItem layoutItemDeleteImportedRows;
        private LayoutControlItem layoutItemSavedMap;
        private LayoutControlItem layoutItemTaxExemptValues;
        private LayoutControlItem layoutItemCompanyName;
        private LayoutControlItem layoutItemLocationName;
        private LayoutControlItem layoutItemAddress1;
        private LayoutControlItem layoutItemAddress2;
        private LayoutControlItem layoutItemCity;
        private LayoutControlItem layoutItemState;
        private LayoutControlItem layoutItemZipCode;
        private LayoutControlItem layoutItemMainPhone;
        private LayoutControlItem layoutItemFax;
        private LayoutControlItem layoutItemTollFree;
        private LayoutControlItem layoutItemWebSite;
        private LayoutControlItem layoutItemTaxExempt;
        private LayoutControlItem layoutItemUser1;
        private LayoutControlItem layoutItemUser2;
        private LayoutControlItem layoutItemUser3;
        private LayoutControlItem layoutItemUser4;
        private LayoutControlItem layoutItemShipTo;
        private LayoutControlItem layoutItemBillTo;
        private LayoutControlItem layoutItemCompanyStatus;
        private LayoutControlItem layoutItemCompanyType;
        private LayoutControlItem layoutItemMarketType;
        private LayoutControlItem layoutItemReferredBy;
        private LayoutControlItem layoutItemSalesTerritory;
        private LayoutControlItem layoutItemSalutation;
        private LayoutControlItem layoutItemFirstName;
        private LayoutControlItem layoutItemMiddleName;
        private LayoutControlItem layoutItemLastName;
        private LayoutControlItem layoutItemTitle;
        private LayoutControlItem layoutItemDepartment;
        private LayoutControlItem layoutItemWorkEmail;
        private LayoutControlItem layoutItemDirectPhone;
        private LayoutControlItem layoutItemDirectFax;
        private LayoutControlItem layoutItemExtension;
        private LayoutControlItem layoutItemMobilePhone;
        private LayoutControlItem layoutItemContactType;
        private LayoutControlItem layoutItemContactStatus;
        private LayoutControlItem layoutItemInterest;
        private LayoutControlItem layoutItemDecisionDate;
        private LayoutControlItem layoutItemApproxValue;
        private LayoutControlItem layoutItemLeadType;
        private LayoutControlItem layoutItemLeadStatus;
        private LayoutControlItem layoutItemLeadPriority;
        private LayoutControlItem layoutItemLeadProbability;
        private LayoutControlItem layoutItemLeadReferredBy;
        private LayoutControlItem layoutItemValidate;
        private LayoutControlItem layoutItemImport;
        private LayoutControlItem layoutItemCancel;
        private LayoutControlItem layoutItemProgressImport;
        private LayoutControlItem layoutItemImportStatus;
        private LayoutControlItem layoutItemGrid;
        private EmptySpaceItem emptySpaceCompanyLeft;
        private EmptySpaceItem emptySpaceCompanyRight;
        private EmptySpaceItem emptySpaceLeadFields;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateImport;
        private GridControl gridImportContacts;
        private GridView viewImportContacts;
        private OpenFileDialog dlgOpenFile;
        private EmptySpaceItem emptySpaceItem3;
        private SplitterItem splitterItem3;
        private EmptySpaceItem emptySpaceItem4;
        private SplitterItem splitterItem1;
        private SplitterItem splitterItem2;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because the dictionaries below store the
        /// designer-created editors and would otherwise hold nulls.
        /// </summary>
        public ctlContactImport()
        {
            InitializeComponent();

            // Each editor must appear once, because SwitchableEditor_ButtonClick searches this map
            // by value to find the field for the editor that was clicked.
            fieldEditors = new Dictionary<ImportField, LookUpEdit>
            {
                { ImportField.CompanyName, cboCompanyName },
                { ImportField.LocationName, cboLocationName },
                { ImportField.Address1, cboAddress1 },
                { ImportField.Address2, cboAddress2 },
                { ImportField.City, cboCity },
                { ImportField.State, cboState },
                { ImportField.ZipCode, cboZipCode },
                { ImportField.MainPhone, cboMainPhone },
                { ImportField.Fax, cboFax },
                { ImportField.TollFree, cboTollFree },
                { ImportField.WebSite, cboWebSite },
                { ImportField.User1, cboUser1 },
                { ImportField.User2, cboUser2 },
                { ImportField.User3, cboUser3 },
                { ImportField.User4, cboUser4 },
                { ImportField.TaxExempt, cboTaxExempt },
                { ImportField.ShipTo, cboShipTo },
                { ImportField.BillTo, cboBillTo },
                { ImportField.CompanyStatus, cboCompanyStatus },
                { ImportField.CompanyType, cboCompanyType },
                { ImportField.MarketType, cboMarketType },
                { ImportField.ReferredBy, cboReferredBy },
                { ImportField.SalesTerritory, cboSalesTerritory },
                { ImportField.Salutation, cboSalutation },
                { ImportField.FirstName, cboFirstName },
                { ImportField.MiddleName, cboMiddleName },
                { ImportField.LastName, cboLastName },
                { ImportField.Title, cboTitle },
                { ImportField.Department, cboDepartment },
                { ImportField.WorkEmail, cboWorkEmail },
                { ImportField.DirectPhone, cboDirectPhone },
                { ImportField.DirectFax, cboDirectFax },
                { ImportField.Extension, cboExtension },
                { ImportField.MobilePhone, cboMobilePhone },
                { ImportField.ContactType, cboContactType },
                { ImportField.ContactStatus, cboContactStatus },
                { ImportField.Interest, cboInterest },
                { ImportField.DecisionDate, cboDecisionDate },
                { ImportField.ApproxValue, cboApproxValue },
                { ImportField.LeadType, cboLeadType },
                { ImportField.LeadStatus, cboLeadStatus },
                { ImportField.LeadPriority, cboLeadPriority },
                { ImportField.LeadProbability, cboLeadProbability },
                { ImportField.LeadReferredBy, cboLeadReferredBy }
            };

            // Only these twelve fields can show a database list, and ReferredBy and LeadReferredBy
            // share one list. SetMode indexes this map in database mode, so passing it any other
            // field throws KeyNotFoundException.
            valueListByField = new Dictionary<ImportField, string>
            {
                { ImportField.CompanyStatus, "Company Statuses" },
                { ImportField.CompanyType, "Company Types" },
                { ImportField.ContactType, "Contact Types" },
                { ImportField.ContactStatus, "Contact Statuses" },
                { ImportField.MarketType, "Market Types" },
                { ImportField.ReferredBy, "Referred By" },
                { ImportField.SalesTerritory, "Sales Territories" },
                { ImportField.LeadType, "Sales Lead Types" },
                { ImportField.LeadStatus, "Sales Lead Status" },
                { ImportField.LeadPriority, "Sales Lead Priority" },
                { ImportField.LeadProbability, "Project Probabilities" },
                { ImportField.LeadReferredBy, "Referred By" }
            };

            contactEditors = new[] { cboMiddleName, cboLastName, cboTitle, cboDepartment, cboDirectFax, cboDirectPhone, cboWorkEmail, cboExtension, cboMobilePhone };

            // Switchable fields start in Database mode. Each of these editors needs a Glyph-kind
            // button, or ModeButton's First call throws.
            foreach (ImportField field in valueListByField.Keys)
            {
                ModeButton(fieldEditors[field]).Caption = "Database";
            }

            Load += ctlContactImport_Load;

            // Cancelling here signals any import still running once the control is gone.
            Disposed += delegate(object s, EventArgs e)
            {
                if (importCancellation != null) importCancellation.Cancel();
            };

            // Enable layout customization with the standard mirevik pattern.
            layoutControlImportContacts.EnableEmanageCustomization();
        }

        /// <summary>
        /// Skipped in the designer, where Globals and the database calls below are not meant to
        /// run.
        /// </summary>
        private async void ctlContactImport_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

            cboDataSource.SelectedIndex = 0;
            // The layout is refreshed directly after choosing the first source, so the visible
            // inputs match it from the start.
            UpdateSourceLayout();

            // Saved maps stay disabled until a table is loaded, because a map needs source columns
            // to point at; btnLoadData_Click enables it.
            cboSavedMap.Enabled = false;
            layoutItemProgressImport.Visibility = LayoutVisibility.Never;
            UpdateFieldEnabling();

            // A null division list is replaced by an empty array, so the dropdown always receives
            // a list.
            subs.LoadDevExpressDropDown(cboCorporateDivision, Globals.LoggedInUser.CorporateDivisions ?? new EMCorporateDivision[0],
                new LookUpColumnInfo[] { new LookUpColumnInfo("Name") }, "ID", "Name", 0);
            cboCorporateDivision.EditValue = Globals.LoggedInUser.DefaultDivision;

            await LoadMapsAsync(null);
            await LoadAvailableGroupsAsync();

            // Value lists load last and only when valueLists is still empty, which avoids fetching
            // them a second time.
            if (valueLists.Count == 0) await LoadValueListsAsync();
        }

        #region Dropdown value lists

        // The selected division, whose lists are loaded.
        private int SelectedDivisionID
        {
            get
            {
                // EditValue may hold a division object or a bare ID. For example, a division with
                // ID 7 gives 7, the int 7 gives 7, and null or the string "7" gives 0.
                EMCorporateDivision division = cboCorporateDivision.EditValue as EMCorporateDivision;
                // Returns 0 when no division is selected or the edit value is neither a division
                // object nor an ID.
                object value = cboCorporateDivision.EditValue;
                return division != null ? division.ID : (value is int ? (int)value : 0);
            }
        }

        private async void cboCorporateDivision_EditValueChanged(object sender, EventArgs e)
        {
            // The lists depend on the division, so a new division means new dropdown contents.
            await LoadValueListsAsync();
        }

        // Shows a list's items in the dropdown.
        private void ShowValueList(LookUpEdit editor, string listName)
        {
            // The old value is cleared first. Hiding the text editor and refusing typed text means
            // a value can only be picked from the list.
            editor.EditValue = null;
            editor.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.False;
            editor.Properties.DataSource = null;
            subs.ConfigureDevXDropDownFromDictionary(editor, listName, valueLists);
            editor.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
        }

        // As ShowValueList, but keeps a value the field already holds when
        // the list accepts it.
        private void ShowValueListPreserving(LookUpEdit editor, string listName)
        {
            // Read before ShowValueList clears the editor. For example, a current value " Active "
            // matches a list item "active" after trimming, ignoring case, and the untrimmed
            // original is put back. A free-form list (IsFreeForm == 1) keeps any value.
            string current = Convert.ToString(editor.EditValue);

            ShowValueList(editor, listName);
            if (string.IsNullOrEmpty(current)) return;

            EMDropDownListItemData list;
            if (!valueLists.TryGetValue(listName, out list)) return;

            string value = current.Trim();
            bool known = list.IsFreeForm == 1 ||
                         (list.Items != null && list.Items.Any(delegate(string item)
                         {
                             return string.Equals((item ?? "").Trim(), value, StringComparison.OrdinalIgnoreCase);
                         }));

            if (known) editor.EditValue = current;
        }

        private void ShowColumnList(LookUpEdit editor)
        {
            // The current value survives only if it still exactly matches a source column name,
            // since List.Contains compares case-sensitively. Standard style brings back the text
            // box that ShowValueList hides.
            string current = Convert.ToString(editor.EditValue);
            List<string> columns = session.SourceColumns();

            editor.Properties.TextEditStyle = TextEditStyles.Standard;
            editor.Properties.AcceptEditorTextAsNewValue = DefaultBoolean.False;
            editor.Properties.DataSource = columns;
            editor.EditValue = columns.Contains(current) ? current : null;
        }

        private void ShowColumnLists()
        {
            foreach (KeyValuePair<ImportField, LookUpEdit> pair in fieldEditors)
            {
                // Fixed fields always get the column list. Switchable fields get it only in Column
                // mode, so fields in database mode keep their value lists.
                if (!ColumnMap.IsSwitchable(pair.Key) || IsColumnMode(pair.Value)) ShowColumnList(pair.Value);
            }
        }

        private static EditorButton ModeButton(LookUpEdit editor)
        {
            // Throws InvalidOperationException when the editor has no Glyph button, so every
            // editor passed here needs one.
            return editor.Properties.Buttons.Cast<EditorButton>().First(delegate(EditorButton b) { return b.Kind == ButtonPredefines.Glyph; });
        }

        private static bool IsColumnMode(LookUpEdit editor)
        {
            // The mode is read from the caption text, so the captions set in SetMode and the
            // constructor must match this string exactly.
            return ModeButton(editor).Caption == "Column";
        }

        // Sets a field's mode and refreshes its dropdown for it.
        private void SetMode(ImportField field, bool columnMode)
        {
            LookUpEdit editor = fieldEditors[field];
            // The caption is set before refreshing the dropdown, so IsColumnMode already reports
            // the new mode during the refresh.
            ModeButton(editor).Caption = columnMode ? "Column" : "Database";

            if (columnMode)
            {
                ShowColumnList(editor);
            }
            else
            {
                ShowValueList(editor, valueListByField[field]);
            }
        }

        private void SwitchableEditor_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clicks on the other buttons, such as the dropdown arrow, keep their normal
            // behaviour.
            if (e.Button.Kind != ButtonPredefines.Glyph) return;

            LookUpEdit editor = (LookUpEdit)sender;
            // Reverse lookup from editor to field; First throws if the sender is not one of the
            // mapped editors.
            ImportField field = fieldEditors.First(delegate(KeyValuePair<ImportField, LookUpEdit> pair) { return pair.Value == editor; }).Key;

            SetMode(field, !IsColumnMode(editor));
        }

        #endregion

        #region Source

        private ImportSourceType SelectedSource
        {
            get
            {
                // Any unrecognised text, including null or empty, falls through to Excel. For
                // example, "e-manage" gives MireVik and "" gives Excel.
                switch (Convert.ToString(cboDataSource.EditValue))
                {
                    case "Text": return ImportSourceType.Text;
                    case "Access": return ImportSourceType.Access;
                    case "e-manage": return ImportSourceType.MireVik;
                    default: return ImportSourceType.Excel;
                }
            }
        }

        private string FilePath
        {
            get { return (Convert.ToString(txtFileLocation.EditValue) ?? "").Trim(); }
        }

        private string SheetName
        {
            get { return (Convert.ToString(cboSheet.EditValue) ?? "").Trim(); }
        }

        private void cboDataSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A path or sheet chosen for one source type does not carry over to another, so both
            // are cleared before the layout changes.
            txtFileLocation.EditValue = null;
            cboSheet.Properties.DataSource = null;
            cboSheet.EditValue = null;
            UpdateSourceLayout();
        }

        private void UpdateSourceLayout()
        {
            ImportSourceType source = SelectedSource;

            // Resulting inputs: Excel shows file, sheet and header; Access shows file and sheet;
            // Text shows file, delimiter and header; MireVik shows only the query.
            layoutItemFileLocation.Visibility = Visibility(source != ImportSourceType.MireVik);
            layoutItemSheet.Visibility = Visibility(source == ImportSourceType.Excel || source == ImportSourceType.Access);
            layoutItemDelimiter.Visibility = Visibility(source == ImportSourceType.Text);
            layoutItemHasHeader.Visibility = Visibility(source == ImportSourceType.Excel || source == ImportSourceType.Text);
            layoutItemQuery.Visibility = Visibility(source == ImportSourceType.MireVik);

            // MireVik falls to the Excel filter, but its file input is hidden, so the filter goes
            // unused there.
            dlgOpenFile.Filter = FileFilter(source);
        }

        private static LayoutVisibility Visibility(bool visible)
        {
            return visible ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        private static string FileFilter(ImportSourceType source)
        {
            switch (source)
            {
                case ImportSourceType.Access: return "Microsoft Access (*.accdb;*.mdb)|*.accdb;*.mdb";
                case ImportSourceType.Text: return "Delimited text (*.csv;*.txt)|*.csv;*.txt";
                default: return "Excel workbook (*.xlsx;*.xls;*.xlsm)|*.xlsx;*.xls;*.xlsm";
            }
        }

        private void txtFileLocation_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Cleared so the dialog does not open pre-filled with the previous file name.
            dlgOpenFile.FileName = "";
            if (dlgOpenFile.ShowDialog(this) != DialogResult.OK) return;

            txtFileLocation.EditValue = dlgOpenFile.FileName;
            // Choosing a file in the dialog always reloads the sheet list, unlike leaving the box,
            // which reloads only when no list exists.
            LoadSheetNames();
        }

        private void txtFileLocation_Leave(object sender, EventArgs e)
        {
            // Handles typed paths. Once a sheet list is loaded, editing the path and leaving does
            // not reload it.
            if (cboSheet.Properties.DataSource == null) LoadSheetNames();
        }

        private void LoadSheetNames()
        {
            // Cleared up front, so a missing file, a text source or a failed read leaves no stale
            // sheet list behind.
            cboSheet.Properties.DataSource = null;
            cboSheet.EditValue = null;
            if (FilePath == "" || !System.IO.File.Exists(FilePath)) return;

            try
            {
                List<string> names;
                if (SelectedSource == ImportSourceType.Excel)
                {
                    names = ImportSourceReader.GetExcelSheetNames(FilePath);
                }
                else if (SelectedSource == ImportSourceType.Access)
                {
                    names = ImportSourceReader.GetAccessTableNames(FilePath);
                }
                else
                {
                    // Text files have no sheets or tables, so the list is left empty.
                    return;
                }

                cboSheet.Properties.DataSource = names;
                // The first sheet or table is chosen by default; an empty list leaves the choice
                // null.
                cboSheet.EditValue = names.FirstOrDefault();
            }
            catch (ImportSourceException ex)
            {
                // Read failures the import layer reports get a warning with its message; any other
                // exception is shown as an error.
                Warn(ex.Message, "Open File");
            }
            catch (Exception ex)
            {
                ShowError("The file could not be opened", ex);
            }
        }

        private async void btnLoadData_Click(object sender, EventArgs e)
        {
            DataTable table;
            try
            {
                // The finally block restores the cursor on every path, including the early returns
                // in the catch blocks.
                Cursor = Cursors.WaitCursor;
                table = ReadSource();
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
                Cursor = Cursors.Default;
            }

            // A null table ends the load quietly, without touching the session, grid or status
            // text.
            if (table == null) return;

            session.Load(table);
            // Earlier validation results belong to the old table, so they are dropped.
            validatedRows = null;

            // Rebuild the grid from scratch.
            gridImportContacts.BeginUpdate();
            try
            {
                // Unbinding and clearing the columns first keeps columns from the previous table
                // from lingering; PopulateColumns then builds them from the new table.
                // BeginUpdate/EndUpdate keep the grid from redrawing in between.
                gridImportContacts.DataSource = null;
                viewImportContacts.Columns.Clear();
                gridImportContacts.DataSource = session.Table;
                viewImportContacts.PopulateColumns();
            }
            finally
            {
                gridImportContacts.EndUpdate();
            }

            // The status columns are locked only when the loaded table has them, so lookups by
            // these names can return null.
            if (viewImportContacts.Columns["Import Status"] != null)
            {
                viewImportContacts.Columns["Import Status"].OptionsColumn.ReadOnly = true;
            }
            if (viewImportContacts.Columns["Import Message"] != null)
            {
                viewImportContacts.Columns["Import Message"].OptionsColumn.ReadOnly = true;
            }

            viewImportContacts.BestFitColumns();

            // Dropdowns are refreshed with the new column names before the saved map is applied,
            // so map entries can match the current columns.
            ShowColumnLists();
            UpdateFieldEnabling();
            cboSavedMap.Enabled = true;

            // For example, a 250-row table shows "250 rows loaded".
            lblImportStatus.Text = session.Table.Rows.Count + " rows loaded";

            // The selected map is applied last, after the column lists and field enabling are
            // current.
            await LoadSelectedMapAsync();
        }

        #endregion
    }
}
