/*
 * Hosts a ribbon and a tabbed document area for one project's quotes and bill-of-materials parts.
 * On load it builds a shared workspace from the project, the pricing type, the user's GST flag,
 * the main form's tax rate and the chosen auto-part template IDs. It opens a Quotes tab, then
 * loads the workspace, the ribbon drop-downs and the layouts concurrently, and enables or disables
 * buttons according to the user's rights. Tabs are added through CreateNewTab and found by exact
 * caption, so ActivateTab brings an existing tab to the front instead of adding a duplicate.
 * Ribbon clicks go to whichever control is the active document, chosen by the selected ribbon
 * page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using mirevik.Grid_Template;
using jalvoTec.BusinessObjects;
using jalvoTec;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.ButtonPanel;
using System.Xml.Serialization;
using System.Xml.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data.Mask;
using static mirevik.Functions;
using System.Net.Http;
using System.Security.Policy;
using System.Runtime.Remoting.Messaging;
using System.Security.Cryptography;
using jalvoTec.Repositories;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Immutable;
using Newtonsoft.Json;
using System.Text.Json;

namespace mirevik
{
    public partial class ctlMainBOMWindow : DevExpress.XtraEditors.XtraUserControl
    {

        // Phase/BOM Pricing Type
        public string PricingType;
        public EMCanadianTaxProfile CurrentCADTaxProfile;
        public ProjectMainForm MainProjectForm;

        /// <summary>
        /// Created in the Load handler and handed to every ctlBOMParts tab, both the All Parts tab
        /// and those opened through ActivateTab. If ActivateTab("BOMParts") runs before Load
        /// creates it, the new tab receives null.
        /// </summary>
        private EMBOMWorkspace BOMWorkspace;
        /// <summary>
        /// Set true for the whole load. It is cleared just before the final Quotes activation, and
        /// again in finally so an exception in the load does not leave it set.
        /// </summary>
        private bool _quotesActivateRunning;

        /// <summary>
        /// CreateNewTab reads this with null-conditional calls, so a null list means no layout is
        /// applied to a new parts tab.
        /// </summary>
        private BindingList<EMBOMLayout> bomLayouts;

        /// <summary>
        /// Starts as an empty list so it is never null before SetupAutoPartTemplates replaces it
        /// with the templates from the repository.
        /// </summary>
        public BindingList<EMAutoPartTemplate> AutoPartTemplates = new BindingList<EMAutoPartTemplate>();

        /// <summary>
        /// Only stores the project and the owning form, and no data is loaded here. The tax-rate
        /// button handler is attached after InitializeComponent, because that call creates
        /// txtbarTaxRate.
        /// </summary>
        public ctlMainBOMWindow(ref EMProject project, ProjectMainForm mainProjWind)
        {
            InitializeComponent();
            ThisProject = project;
            this.txtbarTaxRate.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtbarTaxRate_ButtonClick);

            MainProjectForm = mainProjWind;
        }

        /// <summary>
        /// async void event handler. The progress panel stays visible until the finally block, so
        /// it is hidden whether the awaited loads succeed or throw.
        /// </summary>
        private async void ctlMainBOMWindow_Load(object sender, EventArgs e)
        {
            progressPanel1.Visible = true;
            progressPanel1.BringToFront();

            _quotesActivateRunning = true;
            try
            {
                // Convert.ToInt32 turns each key into an int whatever its boxed type, so key 12
                // and key "12" both become 12. A key that is not numeric throws, and the finally
                // block then hides the progress panel.
                var autoIds = Functions
                    .ChosenTemplates.Keys
                    .Cast<object>()                      // box the keys once
                    .Select(k => Convert.ToInt32(k))      // handles int, byte, short, long, even string
                    .ToHashSet();

                // The ID set is captured here, before SetupAutoPartTemplates (run through
                // LoadDropDownValues) removes IDs of templates that no longer exist.
                BOMWorkspace = new EMBOMWorkspace(ThisProject, PricingType, em7User.CurrentUser.UseGST, MainProjectForm.TaxRate, autoIds);


                // 1. Build the Quotes tab
                progressPanel1.Description = "Building Quotes...";
                // The Quotes tab is built before the workspace is initialized, and ctlQuotes
                // receives only this control.
                ActivateTab("Quotes", "Quotes", null);
                


                // The three tasks start on the UI thread and are awaited together. If any of them
                // throws, the await rethrows and none of the rights checks below run. After each
                // await the code resumes on the WinForms context, which is what lets the loaders
                // set control properties.
                progressPanel1.Description = "Building BOM Parts...";

                // 2. Now that the workspace exists, fire off all three parts of the load in parallel:
                await Task.WhenAll(
                    BOMWorkspace.InitializeAsync(),    // loads your filtered parts
                    LoadDropDownValues(),                 // async tax-rate lookup + dropdowns
                    LoadBOMLayouts()                      // async layout list or create-default
                );

                // 3. Hide buttons for inactive web services
                HideInactiveWebServicesButtons();

                // Check for "Create and Price Bills of Materials" right.  If they do not have the right, turn off the ribbon.
                if (!Globals.LoggedInUser.CheckRight("Create and Price Bills of Materials"))
                {
                    // The rights checks below still run after the ribbon is disabled.
                    DisableBOMRibbon();
                }

                // A single right controls all four unlock and undo items.
                bool orderEnabled = Globals.LoggedInUser.CheckRight("Allow Modifying Ordered Parts in the BOM");

                btnBOMUnlockOrderedParts.Enabled = orderEnabled;
                btnUndoOrder.Enabled = orderEnabled;
                btnUndoPO.Enabled = orderEnabled;
                mnuUndoProcess.Enabled = orderEnabled;

                // Importing parts from a spec needs a PM path on the current user.
                if (string.IsNullOrEmpty(em7User.CurrentUser.PMPath))
                {
                    btnBOMPartsAddFromSpec.Enabled = false;
                }
                else
                {
                    btnBOMPartsAddFromSpec.Enabled = true;
                }

                // The Cyncly button is turned off when no path is set or when the executable is
                // missing from that folder. When the path and file both exist, Enabled is left as
                // it already was and is not forced to true.
                if (string.IsNullOrEmpty(em7User.CurrentUser.CynclyPath))
                    btnBOMPartsAddFromCyncly.Enabled = false;
                else
                {
                    var exePath = Path.Combine(em7User.CurrentUser.CynclyPath, "CAPItemSpecifier.exe");
                    if (!System.IO.File.Exists(exePath))
                        btnBOMPartsAddFromCyncly.Enabled = false;
                }

                #region "BOM Layout Config Handling"

                // The layout flyout is offset vertically by the ribbon's current height.
                pnlFlyoutBOMLayouts.Options.VertIndent = rcMainBOM.Size.Height;

                // Restores the user's saved ribbon command layout, or Classic when none is stored.
                rcMainBOM.CommandLayout = mirevik.Updates.UserPreferences.Current.GetEnum<CommandLayout>("mirevik.ctlMainBOMWindow_ribbon_layout", CommandLayout.Classic);

                chkCompanyDefaultLayout.Enabled = Globals.LoggedInUser.CheckRight("Can Create / Modify Default Layouts For Entire Organization");

                #endregion

                // The quote is null because this tab lists all parts. Passing the BOMParts window
                // name makes CreateNewTab apply the default layout.
                ctlBOMParts frmBom = new ctlBOMParts(BOMWorkspace, null, this);
                CreateNewTab(frmBom, "All Parts", "BOMParts");

                // Keep the All Parts tab from being closed.
                var qview = this.docManagerBOM.View as DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView;
                // ActiveDocument is the All Parts tab at this point, because CreateNewTab
                // activates every document it adds.
                qview.ActiveDocument.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;

                _quotesActivateRunning = false;
                // Brings the Quotes tab back to the front, so Quotes and not All Parts is visible
                // when loading finishes.
                isDocumentTab("Quotes");
            }
            finally
            {
                _quotesActivateRunning = false;
                progressPanel1.Visible = false;
            }
        }

        /// <summary>
        /// Looks up the tax rate and loads the auto-part templates concurrently, then fills the
        /// pricing-type list. AddRange appends, so calling this twice would list each pricing type
        /// twice. "Lump Sum Sale" is added only for users whose NoLumpSum flag is false.
        /// </summary>
        async Task LoadDropDownValues()
        {
            using (var forrmContext = new EMDataContext())
            {
                await Task.WhenAll(
                    FigureCurrentTaxRate(),
                    SetupAutoPartTemplates()
                    );

                var pricingTypes = new string[] { "Lump Sum Sale + Tax", "Discount From List", "Markup" };

                cboRibbonPricingType.Items.AddRange(pricingTypes);
                if (!em7User.CurrentUser.NoLumpSum)
                    cboRibbonPricingType.Items.Add("Lump Sum Sale");

                // Selects the user's default pricing type once the list is filled.
                barPricingType.EditValue = em7User.CurrentUser.DefaultPricingType;
            }
        }

        /// <summary>
        /// Replaces AutoPartTemplates with every template from the repository. It then removes from
        /// Functions.ChosenTemplates any ID with no matching template; the loop runs over a
        /// separate HashSet of the keys, so removing entries does not disturb it. Finally it flags
        /// the templates still chosen and binds the grid. Example: chosen keys {3, 7} and template
        /// IDs {3, 5} remove 7 and set Use on template 3.
        /// </summary>
        public async Task SetupAutoPartTemplates()
        {
            using (var ctx = new EMDataContext())
            {
                var autoPartRepo = new EMAutoPartRepository(ctx);
                AutoPartTemplates = new BindingList<EMAutoPartTemplate>(
                    await autoPartRepo.GetAllAsync()
                 );
            }

            // 1) pull out all of your current template IDs
            var tempIds = AutoPartTemplates
                .Select(t => t.ID)
                .ToList();

            // 2) take your key-set (still boxed) and unbox each to int
            var autoPartTemplateIds = Functions
                  .ChosenTemplates.Keys
                  .Cast<object>()                      // box the keys once
                  .Select(k => Convert.ToInt32(k))      // handles int, byte, short, long, even string
                  .ToHashSet();

            // 3) for any template ID in Functions.ChosenTemplates that
            //    no longer exists, clean it out
            foreach (int chosenId in autoPartTemplateIds)
                if (!tempIds.Contains(chosenId))
                    Functions
                        .ChosenTemplates
                        .Remove(chosenId);

            // Use is only ever set to true here; templates that are not chosen keep whatever value
            // the repository returned.
            foreach (var t in AutoPartTemplates)
                if (Functions.ChosenTemplates.ContainsKey(t.ID))
                    t.Use = true;

            // The grid is bound to a new BindingList wrapper, not to the AutoPartTemplates field
            // itself.
            gridAutoPartTemplates.DataSource = new BindingList<EMAutoPartTemplate>(AutoPartTemplates);
        }

        /// <summary>
        /// Adds a control as a tabbed document with the given caption and makes it active. Adding
        /// the document and its caption inside BeginUpdate/EndUpdate applies them as one update.
        /// For BOMParts it picks the user's own default layout first, then the company default. If
        /// bomLayouts is null or has neither, the selector is cleared to null and no layout is
        /// applied.
        /// </summary>
        public void CreateNewTab(UserControl newForm, string WindowCaption, string WindowName)
        {
            newForm.Dock = DockStyle.Fill;
            newForm.Show();

            docManagerBOM.View.BeginUpdate();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings settings = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentSettings();
            settings.Caption = WindowCaption;
            DevExpress.Utils.Base.BasePropertiesProvider.Attach(newForm, settings);

            docManagerBOM.View.AddDocument(newForm, null);
            docManagerBOM.View.ActivateDocument(newForm);
            docManagerBOM.View.EndUpdate();

            if (WindowName == "BOMParts")
            {
                // First use this user's default layout
                var bomParts = bomLayouts?.FirstOrDefault(l => l.ThisUsersDefault);
                
                // if bomParts is null, find the layout that is the company default
                bomParts ??= bomLayouts?.FirstOrDefault(l => l.IsCompanyDefault);

                // The newly added control, since ActivateDocument has just made it the active
                // document.
                var currentBomParts = docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;

                // Suppress events
                barBOMLayouts.EditValueChanged -= barBOMLayouts_EditValueChanged;

                // Set new value
                barBOMLayouts.EditValue = bomParts;

                // Restore events
                barBOMLayouts.EditValueChanged += barBOMLayouts_EditValueChanged;

                // set new layout.  This isn't triggered using barbuttonlink
                if (bomParts != null && currentBomParts != null)
                {
                    // Runs only when a layout was found and the active document is a parts
                    // control. With the change handler detached above, this direct call is the
                    // only thing that applies the layout.
                    currentBomParts.HandleLayoutSelectionChanged(bomParts);
                }
            }
        }

        /// <summary>
        /// Despite the name, this also brings the match to the front: docked tabs are searched
        /// first, then floating documents, and the first caption match is activated.
        /// </summary>
        public bool isDocumentActive(string caption)
        {
            if (isDocumentTab(caption) || isDocumentFloat(caption))
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Compares captions with ordinal, case-sensitive equality. When two documents share a
        /// caption, only the first one is activated.
        /// </summary>
        private bool isDocumentTab(string caption)
        {
            var tabView = (DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView)tabbedView1;
            var docs = tabView.Documents;

            foreach (var doc in docs)
            {
                if (doc.Caption == caption)
                {
                    docManagerBOM.View.ActivateDocument(doc.Control);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works like isDocumentTab, but over documents that have been floated out of the tab
        /// strip.
        /// </summary>
        private bool isDocumentFloat(string caption)
        {
            var tabView = (DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView)tabbedView1;
            var docs = tabView.FloatDocuments;

            foreach (var doc in docs)
            {
                if (doc.Caption == caption)
                {
                    docManagerBOM.View.ActivateDocument(doc.Control);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tabs are keyed by caption, so two parts tabs for different quotes need different
        /// captions, or the second call only activates the first. A windowName other than Quotes or
        /// BOMParts does nothing, and the quote is used only for BOMParts.
        /// </summary>
        public void ActivateTab(string windowName, string windowCaption, EMQuote quote = null)
        {
            if (isDocumentActive(windowCaption)) return;

            switch (windowName)
            {
                case "Quotes":
                    ctlQuotes frmQuotes = new ctlQuotes(this);
                    CreateNewTab(frmQuotes, windowCaption, windowName);

                    // Keep the Quotes tab from being closed.
                    var qview = this.docManagerBOM.View as DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView;
                    // ActiveDocument is the Quotes tab that CreateNewTab has just activated.
                    qview.ActiveDocument.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
                    break;

                case "BOMParts":
                    ctlBOMParts frmBOM = new ctlBOMParts(BOMWorkspace, quote, this);
                    CreateNewTab(frmBOM, windowCaption, windowName);
                    break;
            }
        }

        /// <summary>
        /// Inactive tabs return without setting Handled, so the default painter draws them. Active
        /// tabs get the default background, icon and buttons, then a bold caption clipped before
        /// the buttons panel. Example: bounds X=100, Width=120 give X=106, Width=114; with the
        /// buttons panel starting at 200, Width becomes 200-106-2=92.
        /// </summary>
        void tabbedView1_CustomDrawTabHeader(object sender, DevExpress.XtraTab.TabHeaderCustomDrawEventArgs e)
        {
            // Check if the tab is active
            if (!e.TabHeaderInfo.IsActiveState)
                return;
            // Draw the tab's background
            e.DefaultDrawBackground();

            // Draw the tab's icon
            e.DefaultDrawImage();

            // Draw the specified tab buttons
            e.DefaultDrawButtons();

            Rectangle r = e.Bounds;
            r.X += 6;
            r.Width -= 6;    // Don't paint to r over the close tab button

            if (e.TabHeaderInfo.ButtonsPanel.Bounds != Rectangle.Empty)
            {
                r.Width = e.TabHeaderInfo.ButtonsPanel.Bounds.Left - r.Left - 2;
            }

            TextRenderer.DrawText(e.Graphics, e.TabHeaderInfo.Page.Text,
                new Font(tabbedView1.AppearancePage.Header.Font, FontStyle.Bold), r,
                e.TabHeaderInfo.Page.Appearance.Header.ForeColor, TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter);

            // Handled stops the default painter from drawing the caption text over the bold text
            // drawn above.
            e.Handled = true;
        }

        /// <summary>
        /// Routes a ribbon click by the selected page's name. Clicks on the Quotes page reach the
        /// quotes handler only when a ctlQuotes is the active document. Clicks on the five BOM
        /// pages reach ProcessBOMButton only when a ctlBOMParts is active. Clicks on any other
        /// page, or with a mismatched document active, are ignored.
        /// </summary>
        private void rcMainBOM_ItemClick(object sender, ItemClickEventArgs e)
        {
            switch (rcMainBOM.SelectedPage.Name)
            {
                case "pageQuotes":
                    if (docManagerBOM.View.ActiveDocument?.Control is ctlQuotes quoteForm)
                    {
                        HandleQuotesRibbonButtonsClicks(quoteForm, e.Item.Name);
                    }
                    break;

                case "pageBOMOption":
                case "pageBOMPhase":
                case "pageBOMBOM":
                case "pageBOMParts":
                case "pageBOMHome":
                    if (docManagerBOM.View.ActiveDocument?.Control is ctlBOMParts bomForm)
                    {
                        ProcessBOMButton(bomForm, e.Item.Name);
                    }
                    break;
            }
        }

        /// <summary>
        /// Switching to the Quotes page requires a granted corporate division matching the
        /// project's. The denial shows a message and sets e.Cancel.
        /// </summary>
        private void rcMainBOM_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
            switch (e.Page.Name)
            {
                case "pageQuotes":
                    {
                        // A linear search of the user's granted divisions for one whose ID matches
                        // the project's division.
                        CorporateDivision granted = null;

                        foreach (CorporateDivision cd in em7User.CurrentUser.GrantedCorporateDivisions)
                        {
                            if (cd.CorporateDivisionID == ThisProject.CorporateDivision.ID)
                            {
                                granted = cd;
                                break;
                            }
                        }

                        if (granted == null)
                        {
                            XtraMessageBox.Show(
                                $"You have not been granted rights to the Corporate Division with an ID of {ThisProject.CorporateDivision.ID}.{Environment.NewLine}Please request access from your Administrator.",
                                "Insufficent Rights",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                            e.Cancel = true;
                            return;
                        }

                        break;
                    }
            }

            // Leaving for any page other than BOM Home closes an open layout flyout and unchecks
            // its toggle button so the two stay in step. A denied switch to Quotes returns earlier
            // and skips this.
            if (e.Page.Name != "pageBOMHome" && pnlFlyoutBOMLayouts.IsPopupOpen)
            {
                btnConfigureBOMLayout.Checked = false;
                pnlFlyoutBOMLayouts.HidePopup();
            }
        }

        private RibbonPageGroup rbnGroupQuoteCreateEdit;
        /// <summary>
        /// Hosts every tab; Load and ActivateTab cast its View to a TabbedView.
        /// </summary>
        private DevExpress.XtraBars.Docking2010.DocumentManager docManagerBOM;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private BarButtonItem btnNewQuoteFromExisting;
        private BarButtonItem btnQuoteSettings;
        private BarButtonItem btnPrintQuote;
        private BarButtonItem btnPrintEstPL;
        private BarButtonItem btnPrintBOM;
        private RibbonPageGroup tbnGroupQuotePrint;
        private RibbonPageGroup rbnGroupQuoteExport;
        private BarSubItem mnuWebServices;
        private BarButtonItem btnMillerKnoll;
        private BarButtonItem btnNemschoff;
        private BarButtonItem btnGeiger;
        private BarButtonItem btnZalvovex;
        private BarButtonItem btnCALBENEX;
        private BarSubItem mnuExport;
        private BarButtonItem btnExportSIF;
        private BarButtonItem btnExportXML;
        private BarButtonItem btnApplyMFGPricing;
        private RibbonPageGroup rbnGroupQuoteDelete;
        private BarButtonItem btnDeleteQuote;
        private RibbonPageGroup rbnGroupQuotesFilter;
        private BarEditItem mnuFilterByOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboFilterByOption;
        private BarButtonItem btnOpenEditParts;
        /// <summary>
        /// Members marked internal, unlike the private ones, can be reached by other classes in the
        /// same assembly.
        /// </summary>
        internal BarButtonItem btnBOMRefresh;
        private RibbonPageGroup rbnGroupBOMQuickActions;
        private RibbonPageGroup rbnGroupBOMHomeQuote;
        private BarButtonItem btnQuoteRefresh;
        internal BarButtonItem btnAddNewOption;
        internal BarButtonItem btnAddNewPhase;
        internal BarButtonItem btnAddNewBOM;
        internal BarButtonItem btnImportFromFile;
        internal RibbonControl rcMainBOM;
        internal BarButtonItem btnBOMCopy;
        internal BarButtonItem btnBOMPaste;
        internal RibbonPage pageQuotes;
        internal RibbonPage pageBOMHome;
        private RibbonPageGroup rbnGroupBOMOptionActions;
        private RibbonPageGroup rbnGroupBOMPhaseActions;
        private RibbonPageGroup rbnGroupBOMBOMActions;
        private RibbonPageGroup rbnGroupBOMPartActions;
        private RibbonPageGroup rbnGroupBOMHomePricing;
        internal BarButtonItem btnBOMClipboardManagerCopy;
        internal BarButtonItem btnBOMClipboardManagerPaste;
        internal BarButtonItem btnBOMViewHistory;
        private RibbonPageGroup rbnGroupOptionClipboardManager;
        internal RibbonPage pageBOMOption;
        internal RibbonPage pageBOMPhase;
        internal RibbonPage pageBOMBOM;
        internal RibbonPage pageBOMParts;
        private RibbonPageGroup rbnGroupPhaseClipboardManager;
        private RibbonPageGroup rbnGroupBOMClipboardManager;
        private RibbonPageGroup rbnGroupPartClipboardManager;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtTaxRateInfo;
        private BarEditItem barCanadianTaxTemplate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCanadianTaxTemplate;
        /// <summary>
        /// Its value is set to the user's default pricing type in LoadDropDownValues, and its
        /// choices come from cboRibbonPricingType.
        /// </summary>
        private BarEditItem barPricingType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboRibbonPricingType;
        internal BarButtonItem btnPriceBy;
        internal BarButtonItem btnBOMDeleteSelected;
        internal BarButtonItem btnBOMPartsAddFromCatalog;
        private RibbonPageGroup rbnGroupPartAddParts;
        internal BarButtonItem btnCheckAddFreightParts;
        private RibbonPageGroup rbnGroupOptionOther;
        private BarEditItem barAutoParts;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit cboAutoPartTemplates;
        private GridTemplateControl gridTemplateAutoParts;
        /// <summary>
        /// Bound in SetupAutoPartTemplates to the templates loaded from the repository.
        /// </summary>
        private GridControl gridAutoPartTemplates;
        private GridView viewAutoPartTemplates;
        private GridColumn colAutoPartsID;
        private GridColumn colAutoPartsName;
        private GridColumn colAutoPartsDescription;
        private GridColumn colAutoPartsUse;
        private PopupContainerControl pnlPopUpAutoParts;
        internal BarSubItem mnuUndoProcess;
        private BarButtonItem btnUndoOrder;
        private BarButtonItem btnUndoPO;
        private RibbonPageGroup rbnGroupPhaseOther;
        private RibbonPageGroup rbnGroupBOMOther;
        private RibbonPageGroup rbnGroupPartsOther;
        internal BarButtonItem btnToggleFreightParts;
        internal BarButtonItem btnModifyPicAndDescription;
        internal BarButtonItem btnBOMPartsAddFromSpec;
        internal BarButtonItem btnOptionMoveToProject;
        internal BarButtonItem btnPhaseMoveToOption;
        internal BarButtonItem btnBOMMoveToPhase;
        internal BarButtonItem btnPartsMoveToBOM;
        internal BarButtonItem btnPasteImageFromClipboard;
        private BarEditItem txtTaxRate;
        /// <summary>
        /// Its ButtonClick handler is attached in the constructor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit txtbarTaxRate;
        internal BarButtonItem btnBOMPartsClearPics;
        internal BarButtonItem btnBOMPartsClearVendorComms;
        internal BarButtonItem btnBOMPartsConfigureCOMFabric;
        private DevExpress.Utils.ToolTipController toolTipController1;
        internal BarButtonItem btnConfigureAssociatedOption;
        private BarButtonItem btnBOMModifyPicture;
        private BarButtonItem btnNewBlankQuote;
        internal BarButtonItem btnBOMPartsAddNewFinish;
        internal BarButtonItem btnBOMPhaseAddFromKit;
        private BarButtonItem btnBOMUnlockOrderedParts;
        internal BarButtonItem btnBOMPartsAddFromCyncly;
        internal BarButtonItem btnExportOFDAXML;
        private BarButtonItem btnNewMasterPart;
        private BarButtonItem btnNewQuote;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPartsLayout;
        private RibbonPageGroup rbnGroupBOMHomeLayout;
        /// <summary>
        /// Its vertical indent is set to the ribbon's height on load, and it is hidden when the
        /// user moves to a page other than BOM Home.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel pnlFlyoutBOMLayouts;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControlBOMLayouts;
        /// <summary>
        /// Holds the selected EMBOMLayout. CreateNewTab sets it with the change handler detached.
        /// </summary>
        private BarEditItem barBOMLayouts;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cboBOMLayout;
        private GridView viewBOMLayouts;
        private BarCheckItem btnConfigureBOMLayout;
        private DevExpress.XtraLayout.LayoutControl layoutControlBOMLayouts;
        private CheckEdit chkPublicLayout;
        private SimpleButton btnDeleteBOMLayout;
        private SimpleButton btnSaveNewBOMLayout;
        private SimpleButton btnUpdateBOMLayout;
        private CheckEdit chkCompanyDefaultLayout;
        private CheckEdit chkPersonalDefaultLayout;
        private TextEdit txtBOMLayoutName;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMLayoutName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMLayoutPersonalDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBOMLayoutCompDefault;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdateBOMLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveBOMLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDeleteBOMLayout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPublicBOMLayout;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private GridColumn colBOMLayoutsName;
        private GridColumn colBOMLayoutsPublic;
        private GridColumn colBOMLayoutsCompanyDefault;
        private GridColumn colBOMLayoutsMyDefault;
        private BarButtonItem btnBulkUpdatePartOptions;
        private BarButtonItem btnCreateRecurringQuotes;
        /// <summary>
        /// Shown at the start of loading and hidden in the finally block of the Load handler; its
        /// Description changes as each load stage starts.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private RibbonPageGroup rbnGroupCustomExcelQuotes;
        private BarButtonItem btnExcelQuoteTemplates;
        private BarButtonItem btnFillExcelQuote;
        private BarSubItem mnuOpenExcelQuote;
        private BarButtonItem btnFixRounding;
        private IContainer components = null;
    }
}
