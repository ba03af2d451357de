/*
 * Hosts the bill-of-materials editor with option, phase, BOM and part grids in dock panels, bound
 * to one EMBOMWorkspace that the constructor stores with its project, quote and main window and
 * whose change events it subscribes to. On Load it fills the lookup editors, awaits the full BOM
 * load, then selects all options, applies order locks and builds the sort controllers, so these
 * steps depend on data already being loaded. It then makes the grids read-only if the user lacks
 * the editing right, picks a specifier and snapshots the default dock layout. Other members create
 * options, phases and BOMs through the workspace, fill the search grid from a chosen source, open
 * a handler for each pending surcharge CSV, keep the ribbon page in step with the active panel,
 * and push a pricing type onto every option row.
 */
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using evneNix.Grid_Template;
using DevExpress.XtraGrid;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public partial class ctlBOMParts : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties and Variables..

        ///<summary>
        ///  Properties and Variables..
        /// </summary>
        private static string Quote(string s)
        {
            // Wraps the text in double quotes as it stands, so abc becomes "abc".
            return "\"" + s + "\"";
        }

        /// <summary>
        ///   Gets or sets the Down Hit Info
        /// </summary>
        private GridHitInfo DownHitInfo { get; set; }

        #endregion

        #region Initializers..

        /// <summary>
        ///  Initializers..
        /// </summary>     
        public ctlBOMParts(EMBOMWorkspace workspace, EMQuote parentQuote, ctlMainBOMWindow parentForm)
        {
            InitializeComponent();
            // After any of the three grid templates applies a layout, ClearHierarchyFilters is
            // called with the template that raised the event.
            gridTemplatePhases.LayoutApplied += (s, e) => ClearHierarchyFilters(s);
            gridTemplateBOMs.LayoutApplied += (s, e) => ClearHierarchyFilters(s);
            gridTemplateParts.LayoutApplied += (s, e) => ClearHierarchyFilters(s);

            BOMWorkspace = workspace;
            ParentProject = workspace.Project;
            ParentQuote = parentQuote;
            // With no parent quote, CurrentQuoteID is 0, and that 0 is what the Create methods
            // pass to the workspace.
            CurrentQuoteID = parentQuote?.ID ?? 0;
            MainBOMWindow = parentForm;
            PricingType = parentForm.PricingType;
            cboSearchFrom.Text = "All Parts";
            // Each special tax flag is set only when the project has such taxes and the project
            // form is not tax exempt; otherwise it keeps its current value.
            if (BOMWorkspace.Project.SpecialTaxCount > 0 && !MainBOMWindow.MainProjectForm.TaxExempt)
                HasSpecialTaxLine = true;
            if (BOMWorkspace.Project.TotalSpecialTaxCount > 0 && !MainBOMWindow.MainProjectForm.TaxExempt) 
                HasSpecialTaxTotal = true;
            // From here on the workspace's part, quantity and associated-part events are routed
            // into this control's handlers.
            BOMWorkspace.PartsChanged += Workspace_PartsChanged;
            BOMWorkspace.PartQuantitiesChanged += Workspace_PartQuantitiesChanged;
            BOMWorkspace.ManualAssociatedPartsNeeded += Workspace_ManualAssociatedPartsNeeded;

        }

        private async void ctlBOMParts_Load(object sender, EventArgs e)
        {
            // The loading panel stays up across the await, so the parts grid shows progress while
            // the BOM loads.
            viewBOMParts.LoadingPanelVisible = true;

            LoadDropDowns();          

            await LoadFullBOM(false);

            // keep options selected by default
            viewBOMOptions.SelectAll();
            // Order locks are applied after the load and option selection, once parts and options
            // are present in the grids.
            ApplyOrderLocksFromParts();

            viewBOMParts.LoadingPanelVisible = false;          

            // Each sorter gets the grid and view, a row ID selector, a setter and a getter for the
            // sort value, and the column name. They are built only after the data is loaded.
            _phaseSorter = new GridSortModeController<EMPhase>(gridBOMPhases, viewBOMPhases, p => p.ID, (p, s) => p.PhaseSort = s, p => p.PhaseSort, "PhaseSort");
            _optionSorter = new GridSortModeController<EMOption>(gridBOMOptions, viewBOMOptions, o => o.ID, (o, s) => o.OptionSort = s, o => o.OptionSort, "OptionSort");
            // Part priority is a nullable short, so the text value is parsed back: "12" gives 12,
            // while "abc" or "40000" (above 32767) give null.
            _partSorter = new GridSortModeController<EMPart>(gridBOMParts, viewBOMParts, p => p.ID, (p, s) => p.Priority = short.TryParse(s, out var v) ? (short?)v : null, p => p.Priority?.ToString(), "Priority");

            // Without this right, all four views become read-only, the main ribbon is disabled and
            // the context-menu handlers are detached. A new delegate can remove the old one
            // because delegates compare equal on target and method.
            if (!Globals.LoggedInUser.CheckRight("Create and Price Bills of Materials"))
            {
                XtraMessageBox.Show("You do not have sufficient rights to create or edit Bill of Materials. Please ask your Administrator for the Right:\n\nCreate and Price Bills of Materials");
                viewBOMOptions.OptionsBehavior.ReadOnly = true;
                viewBOMPhases.OptionsBehavior.ReadOnly = true;
                viewBOMBOMs.OptionsBehavior.ReadOnly = true;
                viewBOMParts.OptionsBehavior.ReadOnly = true;
                MainBOMWindow.rcMainBOM.Enabled = false;
                viewBOMOptions.PopupMenuShowing -= new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMOptions_PopupMenuShowing);
                viewBOMPhases.PopupMenuShowing -= new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMPhases_PopupMenuShowing);
                viewBOMBOMs.PopupMenuShowing -= new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMBOMs_PopupMenuShowing);
                viewBOMParts.PopupMenuShowing -= new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(viewBOMParts_PopupMenuShowing);
            }

            // Determine which specifier to use
            specifier = AssignSpecifier();

            // Store default screen layout
            using (var ms = new System.IO.MemoryStream())
            {
                // The specifier has already been chosen at this point. The dock manager is
                // initialised before saving, and the layout bytes kept in defaultDockLayout record
                // the panels before the user moves anything.
                dockManagerBOMParts.ForceInitialize();
                dockManagerBOMParts.SaveLayoutToStream(ms);
                defaultDockLayout = ms.ToArray();
            }

            // Set AllowFloating property on all panels
            var panels = new[] { OptionsDockPanel, PhasesDockPanel, BOMsDockPanel, PartsDockPanel };
            // Whether panels may float depends on the logged-in user's setting, applied to the
            // four panels.
            foreach (var panel in panels)
            {
                panel.Options.AllowFloating = Globals.LoggedInUser.CanFloatBOMWindows;
            }
        }

        /// <summary>
        ///  Loads the Dev express Search part grid with one of 5 sources 
        ///   * All Parts
        ///   * Catalog (Mater Parts table)
        ///   * Favorites (Master Parts Table)
        ///   * Inventory (Inventory Table)
        ///   * Library (Master Parts Table)
        /// </summary>
        /// <param name="searchBy"></param>
        public async Task LoadSearchGrid(string searchBy)
        {
            // The context lives only for this call, so every repository query is awaited inside
            // the using block.
            using (var context = new EMDataContext())
            {
                var partRepo = new jalvoTec.Repositories.EMMasterPartRepository(context);
                var MasterPartRepo = new jalvoTec.Repositories.EMMasterPartRepository(context);

                // Any other searchBy value matches no case, so the grid keeps its previous data
                // source and view and is only refreshed.
                switch (searchBy)
                {
                    // This case reads the workspace's in-memory list and makes no database call.
                    case "All Parts":
                        // Get the latest parts from workspace (already includes "All Parts" source)
                        gridSearchBOM.DataSource = BOMWorkspace.SearchParts;
                        gridSearchBOM.MainView = viewSearch;
                        gridSearchBOM.FocusedView = viewSearch;
                        break;

                    case "Catalog":
                        // Load master parts catalog
                        gridSearchBOM.DataSource = await MasterPartRepo.GetAllCatalogParts();
                        gridSearchBOM.MainView = viewSearch;
                        gridSearchBOM.FocusedView = viewSearch;
                        break;

                    case "Favorites":
                        // Load favorite parts
                        gridSearchBOM.DataSource = await MasterPartRepo.GetAllFavoriteParts();
                        gridSearchBOM.MainView = viewSearch;
                        gridSearchBOM.FocusedView = viewSearch;
                        break;

                    // Inventory rows use their own view, and every other case sets viewSearch
                    // back, so switching sources always brings the matching columns back.
                    case "Inventory":
                        // Load inventory items
                        var invRepo = new jalvoTec.Repositories.EMInventoryRepository(context);
                        gridSearchBOM.DataSource = await invRepo.GetInventoryForSearchAsync();
                        gridSearchBOM.MainView = viewSearchInventory;
                        gridSearchBOM.FocusedView = viewSearchInventory;
                        break;

                    case "Library":
                        // Load library parts
                        gridSearchBOM.DataSource = await MasterPartRepo.GetAllLibraryParts();
                        gridSearchBOM.MainView = viewSearch;
                        gridSearchBOM.FocusedView = viewSearch;
                        break;
                }

                // Refresh display
                cboSearch.Refresh();
                gridSearchBOM.Refresh();
            }
        }
       

        /// <summary>
        /// Grid controls and grid views dosnt like to be last minute reassigned... 
        /// that is why some code is long-winded
        /// </summary>
        private void LoadDropDowns()
        {
            // Each lookup is filled from the workspace's DropDownData by list name, so a name that
            // is not present leaves that editor as it was.
            getGridDropDownList(cboGridProductType, "Product Types", ParentProject.CorporateDivision.ID, BOMWorkspace.DropDownData);
            getGridDropDownList(cboGridPartsCategory,"Parts Categories",ParentProject.CorporateDivision.ID, BOMWorkspace.DropDownData);
            getGridDropDownList(cboGridUOM, "Units of Measure", ParentProject.CorporateDivision.ID, BOMWorkspace.DropDownData);
            getGridDropDownList(cboGridProductCategory,"Product Category",ParentProject.CorporateDivision.ID,BOMWorkspace.DropDownData);
            // The "Units of Measure" list feeds two editors, one for parts and one for phases.
            getGridDropDownList(cboGridPhasesUOM, "Units of Measure", ParentProject.CorporateDivision.ID, BOMWorkspace.DropDownData);

            // Vendors are keyed by ID; ToDictionary throws if two vendors share an ID.
            VendorNamesAndIDs = BOMWorkspace.Vendors.ToDictionary(v => v.ID, v => v.CompanyAndLocation);

            // The vendor lookup shows Name, Location and Address columns, stores ID as the value
            // and displays Name.
            subs.LoadDevExpressRepositoryLookUpEdit(cboGridVendor,BOMWorkspace.Vendors,
                new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location"), new LookUpColumnInfo("Address") }, 
                "ID", "Name", 0);
        }

        /// <summary>
        /// If the list is missing, nothing changes. IsFreeForm equal to 1 allows typed text, and
        /// any other value makes the editor pick-only. Items are bound only when there is at least
        /// one, so an empty list keeps whatever data source the editor had.
        /// </summary>
        private void getGridDropDownList(RepositoryItemLookUpEdit cbo, string listName, int CDivID,Dictionary<string , EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData dropdown);
            if (dropdown != null)
            {
                if (dropdown.IsFreeForm == 1)
                    cbo.TextEditStyle = TextEditStyles.Standard;
                else
                    cbo.TextEditStyle = TextEditStyles.DisableTextEditor;
            }

            if (dropdown?.Items?.Count > 0)
            {
                cbo.DataSource = dropdown.Items;
            }
        }       
        #endregion
        #region Subroutines

        ///<summary>      
        ///  Subroutines..
        /// </summary>     
        private int AssignSpecifier()
        {
            // Returns 0 for Spec, 1 for Cyncly, or DialogResult.Cancel (2) when neither path is
            // set; a null or empty path counts as not installed.
            bool hasPM = !string.IsNullOrEmpty(PMPath);
            bool hasCyncly = !string.IsNullOrEmpty(CynclyPath);

            // If only one specifier is installed, use it immediately
            if (hasPM && !hasCyncly)
                return 0;  // Spec = 0
            else if (!hasPM && hasCyncly)
                return 1;  // Cyncly = 1
            else if (!hasPM && !hasCyncly)
                return (int)System.Windows.Forms.DialogResult.Cancel;  // Cancel

            // Both specifiers are present, now check if user saved a preference
            string savedSpecifier = subs.GetRegistryString("mirevik", "StartUp", "Specifier", "");

            // The saved preference is compared case-insensitively, so "cyncly" also returns 1. Any
            // other value, including the empty default, falls through to the dialog.
            if (string.Equals(savedSpecifier, "Spec", StringComparison.OrdinalIgnoreCase)) return 0;   // Use Spec
            if (string.Equals(savedSpecifier, "Cyncly", StringComparison.OrdinalIgnoreCase)) return 1; // Use Cyncly

            // Otherwise, ask the user
            using (var frm = new mirevik.Project.Modules.BOM.frmSelectSpecifier())
            {
                var dialogResult = frm.ShowDialog();

                // Yes means Spec and No means Cyncly. The choice is saved only when RememberChoice
                // is ticked, so later loads skip the dialog.
                if (dialogResult == DialogResult.Yes)
                {
                    if (frm.RememberChoice)
                        subs.SaveRegistryString("mirevik", "StartUp", "Specifier", "Spec");

                    return 0; // Use Spec
                }
                else if (dialogResult == DialogResult.No)
                {
                    if (frm.RememberChoice)
                        subs.SaveRegistryString("mirevik", "StartUp", "Specifier", "Cyncly");

                    return 1; // Use Cyncly
                }
                else
                {
                    // Closing the dialog any other way returns Spec without saving anything.
                    return 0; // just go with the PM file
                }
            }
        }

        /// <summary>
        /// Pending CSV files sit under the surcharges folder in a subfolder named after the project
        /// ID, either inside option-number subfolders or directly in the project folder.
        /// </summary>
        private void CheckAndApplySurcharges()
        {
            // Check for unapplied surcharge files in the Surcharges folder
            string folderPath = Project.Modules.BOM.ZalvovexSurchargeHandler.SURCHARGESFOLDERPATH;
            string projectSurchargesPath = System.IO.Path.Combine(folderPath, $"{ParentProject.ID}");

            if (!System.IO.Directory.Exists(projectSurchargesPath))
                return;

            int remainingSurcharges = 0;

            var subfolders = System.IO.Directory.GetDirectories(projectSurchargesPath);
            var rootFiles = System.IO.Directory.GetFiles(projectSurchargesPath);

            if (subfolders.Length == 0 && rootFiles.Length == 0)
                return; // nothing to apply

            // If any option subfolder exists, only the subfolders are processed, and CSV files
            // lying directly in the project folder wait for a later pass.
            if (System.IO.Directory.GetDirectories(projectSurchargesPath).Length != 0)
            {

                foreach (string optionPath in System.IO.Directory.GetDirectories(projectSurchargesPath))
                {
                    // The subfolder name must be an integer, or int.Parse throws; for example a
                    // folder named 3 gives option 3.
                    int optionNumber = int.Parse(optionPath.Split(System.IO.Path.DirectorySeparatorChar).Last());
                    foreach (string csvFilePath in System.IO.Directory.GetFiles(optionPath))
                    {
                        // The counter rises once per file before its form is shown. Show is
                        // modeless, so the loop can count every file before any handler finishes.
                        // For subfolders with 3 and 1 files the count reaches 4, and the BOM
                        // reloads once, after the fourth callback.
                        remainingSurcharges++;
                        var form = new Project.Modules.BOM.ZalvovexSurchargeHandler(
                            ParentProject,
                            csvFilePath,
                            async () =>
                            {
                                if (--remainingSurcharges == 0)
                                {
                                    await LoadFullBOM(true);
                                    // The handlers delete only their files: the emptied option
                                    // subfolders go here, and the project folder goes when nothing
                                    // else (a CSV file lying directly in it) is left.
                                    foreach (string emptiedPath in System.IO.Directory.GetDirectories(projectSurchargesPath).Where(d => !System.IO.Directory.EnumerateFileSystemEntries(d).Any()))
                                        System.IO.Directory.Delete(emptiedPath);
                                    if (!System.IO.Directory.EnumerateFileSystemEntries(projectSurchargesPath).Any())
                                        System.IO.Directory.Delete(projectSurchargesPath);
                                }
                            },
                            optionNumber);
                        form.Show(this);
                    }
                }
            }
            else if (System.IO.Directory.GetFiles(projectSurchargesPath).Length != 0)
            {
                foreach (string csvFilePath in System.IO.Directory.GetFiles(projectSurchargesPath))
                {
                    // The same counting applies here; the BOM reloads once, when the last
                    // root-level handler completes.
                    remainingSurcharges++;
                    var form = new Project.Modules.BOM.ZalvovexSurchargeHandler(
                        ParentProject,
                        csvFilePath,
                        async () =>
                        {
                            if (--remainingSurcharges == 0)
                                await LoadFullBOM(true);
                        });
                    form.Show(this);
                }
            }
        }

        // Delegates instance creation to the workspace and refreshes the view.
        public async Task CreateNewOption(string name = null)
        {
            // The loading panel is hidden in the finally block even if the workspace throws. In
            // that case the exception propagates and the full reload below is skipped.
            viewBOMOptions.LoadingPanelVisible = true;
            try
            {
                await BOMWorkspace.CreateNewOption(CurrentQuoteID, name, ParentQuote);
            }
            finally
            {
                viewBOMOptions.LoadingPanelVisible = false;
            }
            viewBOMOptions.LoadingPanelVisible = false;
            // A full reload follows each successful creation of an option.
            await LoadFullBOM(true);
        }


        public async Task CreateNewPhase(bool refresh = true, string name = null)
        {
            viewBOMPhases.LoadingPanelVisible = true;
            try
            {
                // A phase belongs to the focused option; with none focused the user gets a
                // message, and the finally block still hides the panel.
                var opt = viewBOMOptions.GetFocusedRow() as EMOption;          // selected option
                if (opt == null)
                {
                    XtraMessageBox.Show("Please ensure you have an option selected before trying to create a new phase.");
                    return;
                }

                await BOMWorkspace.CreateNewPhase(opt, CurrentQuoteID, name);
                // After the phase is created, HandleOptionChanged runs instead of a full
                // LoadFullBOM.
                HandleOptionChanged();
            }
            finally
            {
                viewBOMPhases.LoadingPanelVisible = false;
            }
        }

        public async Task CreateNewBOM(bool refresh = true, string name = null, int? optId = null)
        {
            viewBOMBOMs.LoadingPanelVisible = true;
            try
            {
                // Both a focused option and a focused phase are required; otherwise the method
                // returns early with a message.
                var opt = viewBOMOptions.GetFocusedRow() as EMOption;      // focused option
                var phase = viewBOMPhases.GetFocusedRow() as EMPhase;      // focused phase
                if (opt == null || phase == null)
                {
                    XtraMessageBox.Show("Please ensure you have an option and a phase selected before trying to create a new BOM.");
                    return;
                }

                await BOMWorkspace.CreateNewBOM(CurrentQuoteID, opt, phase, name);
                // After the BOM is created, HandlePhaseChanged runs instead of a full reload.
                HandlePhaseChanged();
            }
            finally
            {
                viewBOMBOMs.LoadingPanelVisible = false;
            }
        }


        #endregion
        #region GridTemplate 

        /// <summary>
        ///   Builds a context menu item using a ribbon item's image
        /// </summary>
        private DevExpress.Utils.Menu.DXMenuItem RibbonMenuItem(string caption, DevExpress.XtraBars.BarItem ribbonItem, EventHandler onClick, bool checked_ = false, bool enabled = true) => new DevExpress.Utils.Menu.DXMenuItem(caption, onClick, ribbonItem.ImageOptions.SvgImage) { BeginGroup = checked_, Enabled = enabled };


        #endregion

        /// <summary>
        /// The highlight border moves from the old panel to the new one, and Color.Empty clears the
        /// old panel's colour.
        /// </summary>
        private void dockManagerBOMParts_ActivePanelChanged(object sender, DevExpress.XtraBars.Docking.ActivePanelChangedEventArgs e)
        {
            // Clear border color from previously active panel
            if (e.OldPanel != null)
            {
                e.OldPanel.Appearance.BorderColor = System.Drawing.Color.Empty;
            }

            // Apply border to newly active panel
            if (e.Panel != null)
            {
                e.Panel.Appearance.BorderColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            }

            // Update button images based on visibility
            UpdatePanelButtonImages(e.Panel);

            // Show the associated ribbon page and set the current part parent to Option, Phase, or BOM
            MainBOMWindow.pageBOMOption.Visible = e.Panel == OptionsDockPanel;
            // Exactly the ribbon page matching the active panel is visible. When the panel is none
            // of the four, for example null, all four pages are hidden and the Home page is
            // selected.
            MainBOMWindow.pageBOMPhase.Visible = e.Panel == PhasesDockPanel;
            MainBOMWindow.pageBOMBOM.Visible = e.Panel == BOMsDockPanel;
            MainBOMWindow.pageBOMParts.Visible = e.Panel == PartsDockPanel;

            MainBOMWindow.rcMainBOM.SelectedPage = (
                e.Panel == OptionsDockPanel ? MainBOMWindow.pageBOMOption :
                e.Panel == PhasesDockPanel ? MainBOMWindow.pageBOMPhase :
                e.Panel == BOMsDockPanel ? MainBOMWindow.pageBOMBOM :
                e.Panel == PartsDockPanel ? MainBOMWindow.pageBOMParts :
                MainBOMWindow.pageBOMHome
            );

            // CurrentPartParent keeps its previous value when the active panel is none of the
            // four.
            CurrentPartParent = (
                e.Panel == OptionsDockPanel ? "Option" :
                e.Panel == PhasesDockPanel ? "Phase" :
                e.Panel == BOMsDockPanel ? "BOM" :
                e.Panel == PartsDockPanel ? "Part" :
                CurrentPartParent
            );
        }
        /// <summary>
        /// The value is trimmed, so " Cost Plus " becomes "Cost Plus", and a null value stays null.
        /// </summary>
        public void UpdateOptionPricingTypes(string pricingType)
        {
            PricingType = pricingType?.Trim();

            // Begin/EndDataUpdate wrap the loop so the grid updates once, not once per row. Rows 0
            // to OptionsList.Count - 1 each get the new PricingType cell value.
            viewBOMOptions.BeginDataUpdate();
            for (int i = 0; i < OptionsList.Count; i++)
            {
                viewBOMOptions.SetRowCellValue(i, viewBOMOptions.Columns["PricingType"], PricingType);
            }
            viewBOMOptions.EndDataUpdate();
        }
    }
}
