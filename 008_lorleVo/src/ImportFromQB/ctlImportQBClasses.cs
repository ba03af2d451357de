/*
 * Lists the accounting classes of the corporate division picked in a shared ribbon combo, and
 * imports classes from QuickBooks into that division. Loading the control, changing the combo or
 * pressing Refresh reloads the grid and rebuilds existingClassLookup, which the import then uses
 * to tell new classes from existing ones. The import fetches the QB class list and skips inactive,
 * blank and repeated names. It merges names found in the lookup, creates the rest, upserts the
 * whole batch and then reloads. Ticking Active or Use In Emanage in the grid saves that single
 * value at once, and the cell is reverted if the save fails.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using static lorleVo.Subs;
using QBPIntegration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lorleVo.ImportFromQB
{
    public partial class ctlImportQBClasses : DevExpress.XtraEditors.XtraUserControl
    {

        #region Properties
        /// <summary>
        /// Zero means no division; LoadCurrentAccountingClasses shows an error and does nothing
        /// while it is zero.
        /// </summary>
        private int CorpDivID = 0;

        /// <summary>
        /// The combo is owned outside this control; this control only reads EditValue and
        /// subscribes to EditValueChanged.
        /// </summary>
        private BarEditItem cboCorp;

        /// <summary>
        /// Keys are trimmed ClassFullName values matched with the default string comparer, so the
        /// match is case-sensitive, unlike the seen set in ImportClassesFromQB. The values are the
        /// same objects bound to the grid.
        /// </summary>
        private Dictionary<string, EMAccountingClasses> existingClassLookup = new Dictionary<string, EMAccountingClasses>();
        #endregion Properties

        #region Constructor
        public ctlImportQBClasses(BarEditItem _cboCorp)
        {
            InitializeComponent();
            cboCorp = _cboCorp;
            // Precondition: the combo must already hold an EMCorporateDivision when the control is
            // built, because the result of the cast is dereferenced directly.
            CorpDivID = (cboCorp.EditValue as EMCorporateDivision).ID;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }
        #endregion Constructor

        #region UI Events
        private async void ctlImportQBClasses_Load(object sender, EventArgs e)
        {
            // This first load fills existingClassLookup, so an import run afterwards can match
            // classes that already exist.
            await LoadCurrentAccountingClasses();
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection is ignored, so the previous division, grid and lookup stay in
            // place.
            if (cboCorp.EditValue != null)
            {
                CorpDivID = (cboCorp.EditValue as EMCorporateDivision).ID;
                await LoadCurrentAccountingClasses();
            }
        }

        private async void btnImport_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ImportClassesFromQB();
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadCurrentAccountingClasses();
        }

        private async void viewImportQBClasses_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Negative handles are not data rows, so there is no class to update.
            if (e.RowHandle < 0) return;

            EMAccountingClasses curClass = viewImportQBClasses.GetRow(e.RowHandle) as EMAccountingClasses;
            if (curClass == null) return;

            // Only these two columns are editable; any other change is not saved.
            if (e.Column.FieldName != "IsActive" && e.Column.FieldName != "UseInEmanage") return;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMAccountingClassesRepository classRepo = new EMAccountingClassesRepository(context);
                    if (e.Column.FieldName == "IsActive")
                    {
                        // chkGridActive maps checked and unchecked to short 1 and 0, so the value
                        // unboxes as short. The UseInEmanage editor keeps its default bool values.
                        await classRepo.UpdateClassActiveStatusAsync(curClass.ID, (short)e.Value);
                    }
                    else if (e.Column.FieldName == "UseInEmanage")
                    {
                        await classRepo.UpdateUseInEmanageAsync(curClass.ID, (bool)e.Value);
                    }
                }
            }
            catch
            {
                // The handler is detached while OldValue is written back, so the revert does not
                // raise this handler again and send a second update to the database.
                viewImportQBClasses.CellValueChanged -= viewImportQBClasses_CellValueChanged;
                viewImportQBClasses.SetRowCellValue(e.RowHandle, e.Column.FieldName, e.OldValue);
                viewImportQBClasses.CellValueChanged += viewImportQBClasses_CellValueChanged;
                XtraMessageBox.Show("An Error occured when updating the value of " + e.Column.Caption + " for the Class " + curClass.ClassFullName, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        #endregion UI Events

        #region Programmatic Methods
        private async Task LoadCurrentAccountingClasses()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The loading panel and bar appear before the query, and the finally block hides them
            // again whatever the outcome.
            viewImportQBClasses.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Existing Accounting Classes...";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMAccountingClassesRepository classRepo = new EMAccountingClassesRepository(context);
                    List<EMAccountingClasses> classes = await classRepo.GetAccountClassesForQBImport(CorpDivID);

                    // Build lookup dictionary for merge duplicate detection
                    if (classes.Count > 0)
                    {
                        // When several rows trim to the same full name, the first row in the
                        // returned order is kept. For example, "Admin" and "Admin " both become
                        // the key "Admin".
                        existingClassLookup = classes
                            .GroupBy(c => c.ClassFullName.Trim())
                            .ToDictionary(g => g.Key, g => g.First());
                    }
                    else
                    {
                        existingClassLookup = new Dictionary<string, EMAccountingClasses>();
                    }

                    // The grid binds to the same list whose objects fill the lookup, so a merge
                    // during import changes the rows that are on screen.
                    gridQBImportClasses.DataSource = classes;
                    gridQBImportClasses.Refresh();
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occured while loading existing Accounting Classes\n\n" + exc.Message);
                Console.WriteLine("An error occured while loading existing Accounting Classes\n\n" + exc.Message);
            }
            finally
            {
                viewImportQBClasses.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
            }
        }

        private async Task ImportClassesFromQB()
        {
            // The import button stays disabled for the whole run, so a second import cannot start
            // while one is in progress.
            viewImportQBClasses.LoadingPanelVisible = true;
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            btnImport.Enabled = false;

            ArrayList ar;
            try
            {
                // This call for CorpDivID is awaited before the class list is requested, and an
                // exception from either call ends the import in the catch below.
                await Subs.GetQBPath(CorpDivID);
                layoutItemLoadingBar.Text = "Retreiving Classes from QB...";
                ar = await ClassTypeRef.GetFullClassListingAsync();
            }
            catch (Exception ex)
            {
                viewImportQBClasses.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnImport.Enabled = true;
                XtraMessageBox.Show("ImportQBClasses - ImportClassesFromQB: An error ocurred while retreiving classes from QB:\n\n" + ex.Message);
                // There is no finally on this try, so the UI is restored by hand before
                // returning.
                return;
            }

            // A null list counts as zero, so both cases show the same message.
            int totalCount = ar?.Count ?? 0;
            if (ar == null || totalCount == 0)
            {
                viewImportQBClasses.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnImport.Enabled = true;
                XtraMessageBox.Show("No Classes were imported from QuickBooks.", "No Classes Imported", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // This flag picks which of the two ListID columns receives the QB ListID, and it is
            // also passed to the upsert.
            bool qbo = QBOProxy.qboActive;
            List<EMAccountingClasses> qbClassesToAdd = new List<EMAccountingClasses>();
            // The comparison ignores case, so if QB returns "Sales" and "SALES", only the first
            // one is processed.
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            int newCount = 0;
            int updateCount = 0;
            int curCount = 0;

            layoutItemLoadingBar.Text = string.Format("Importing Classes: 0 of {0}", totalCount);

            try
            {
                foreach (QBClass qbClassObj in ar)
                {
                    layoutItemLoadingBar.Text = string.Format("Importing Classes: {0} of {1}", curCount, totalCount);

                    // Inactive QB classes are neither created nor updated, so an existing match
                    // keeps its stored values.
                    if (!qbClassObj.IsActive) continue;

                    string fullNameKey = qbClassObj.FullName?.Trim();
                    if (string.IsNullOrEmpty(fullNameKey)) continue;

                    // Skip duplicate FullName from QB response
                    if (!seen.Add(fullNameKey)) continue;

                    // If no match is found, emClass stays null and the class is treated as new.
                    existingClassLookup.TryGetValue(fullNameKey, out EMAccountingClasses emClass);

                    // A new class gets ID 0, IsActive 1 and UseInEmanage true. With qbo true and a
                    // ListID of " 42 ", ClassListIDQBO becomes "42" and ClassListId stays null.
                    if (emClass == null)
                    {
                        // New class — create and add
                        emClass = new EMAccountingClasses
                        {
                            ID = 0,
                            ClassFullName = qbClassObj.FullName?.Trim(),
                            ClassName = qbClassObj.Name?.Trim(),
                            ClassListIDQBO = qbo ? qbClassObj.ListID?.Trim() : null,
                            ClassListId = qbo ? null : qbClassObj.ListID?.Trim(),
                            ClassParentRef = qbClassObj.ParentRef?.Trim(),
                            IsActive = 1,
                            SubLevel = qbClassObj.SubLevel?.Trim(),
                            ClassType = qbClassObj.Type?.Trim(),
                            CorporateDivisionId = CorpDivID,
                            UseInEmanage = true
                        };
                        newCount++;
                    }
                    else
                    {
                        // Merge duplicate — update ListID and class name
                        if (qbo)
                            emClass.ClassListIDQBO = qbClassObj.ListID?.Trim();
                        else
                            emClass.ClassListId = qbClassObj.ListID?.Trim();
                        // A matched class keeps its IsActive and UseInEmanage values; only the
                        // ListID for the active mode, the name and the division are overwritten.
                        emClass.ClassName = qbClassObj.Name?.Trim();
                        emClass.CorporateDivisionId = CorpDivID;
                        updateCount++;
                    }

                    // New and merged classes go into one batch, and the upsert receives it
                    // together with the qbo flag.
                    qbClassesToAdd.Add(emClass);
                }

                // When every class was skipped the database is not touched, but the summary below
                // still shows 0 new and 0 updated.
                if (qbClassesToAdd.Count() > 0)
                {
                    layoutItemLoadingBar.Text = "Saving imported Classes to Database...";
                    using (EMDataContext context = new EMDataContext())
                    {
                        EMAccountingClassesRepository classRepo = new EMAccountingClassesRepository(context);
                        await classRepo.UpsertClassesFromQBImportAsync(qbClassesToAdd, qbo);
                    }
                }

                XtraMessageBox.Show(string.Format("{0} New Classes were Imported.\n{1} Classes were Updated (if anything changed).", newCount, updateCount), "Import Complete", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("ImportQBClasses - ImportClassesFromQB: An error occured when importing classes from QB:\n\n" + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The loading panel, button and grid are restored in the finally block below
                // before the method returns.
                return;
            }
            finally
            {
                viewImportQBClasses.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                btnImport.Enabled = true;
                // This runs on success and on failure, so the grid and the name lookup always
                // reload from the database, and it completes before the method returns.
                await LoadCurrentAccountingClasses();
            }
        }
        #endregion Programmatic Methods
    }
}
