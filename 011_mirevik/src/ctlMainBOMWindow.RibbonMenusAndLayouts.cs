/*
 * Drives the BOM window's ribbon: it handles the Excel-quote submenu, quote settings, option
 * filtering, web-service button visibility, auto-part template choices, pricing type, quote
 * creation and BOM layouts. Most handlers act on whichever document is active in docManagerBOM,
 * either a ctlBOMParts (a BOM) or a ctlQuotes (the quotes grid), and do nothing or show a message
 * when the expected kind is not active. Choices that outlive one document, such as pricing type,
 * options and chosen template IDs, are written to BOMWorkspace. Layouts are held in the bomLayouts
 * binding list, which is loaded once and then bound to cboBOMLayout, and deletions are removed
 * from that same list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlMainBOMWindow : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Rebuilds the submenu each time it is about to show, so it always lists the Excel
        /// documents saved for the quote focused right now.
        /// </summary>
        private void mnuOpenExcelQuote_GetItemData(object sender, EventArgs e)
        {
            // A quote is found only when the active document is the quotes grid and its focused
            // row is an EMQuote; in every other case the menu gets just the disabled placeholder.
            var quote = this.docManagerBOM.View.ActiveDocument?.Control is ctlQuotes quotesCtrl
                ? quotesCtrl.viewQuotesTab.GetFocusedRow() as EMQuote
                : null;

            // The items are captured before ClearLinks, because after that the links that lead to
            // them are gone.
            var existingLinks = mnuOpenExcelQuote.ItemLinks
                .Cast<BarItemLink>()
                .Select(l => l.Item)
                .ToList();

            // ClearLinks only removes the links from the container; the items stay
            // registered on the BarManager, so remove them there and dispose them.
            mnuOpenExcelQuote.ClearLinks();

            foreach (var existing in existingLinks)
            {
                this.rcMainBOM.Items.Remove(existing);
                existing.Dispose();
            }

            List<EMExcelQuoteDocument> forms;
            if (quote != null)
            {
                try
                {
                    // The async load runs on a thread-pool task while this handler blocks for its
                    // result, and any exception it throws is caught below.
                    forms = Task.Run(async () => await EMQuote.GetExcelEditFormsAsync(quote.ID)).GetAwaiter().GetResult();
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(
                        $"Could not load the saved Excel quotes for this quote.{Environment.NewLine}{ex.Message}",
                        "Open Excel Quote",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // When loading fails, the list is left empty, so the user sees the error box
                    // and then the placeholder item.
                    forms = new List<EMExcelQuoteDocument>();
                }
            }
            else
                forms = new List<EMExcelQuoteDocument>();

            if (forms.Count == 0)
            {
                mnuOpenExcelQuote.AddItem(new BarButtonItem(this.rcMainBOM.Manager,
                    "No Excel quotes saved for this quote")
                { Enabled = false });
            }
            else
            {
                foreach (var form in forms)
                {
                    // Each click handler holds its own form, so a click opens the document it was
                    // built for.
                    var capturedForm = form;
                    var item = new BarButtonItem(this.rcMainBOM.Manager,
                        $"{capturedForm.DocumentName} ({capturedForm.CreateDate:g})");
                    item.ItemClick += (s, ev) =>
                    {
                        // The stored document is written to a temp file and opened in the default
                        // application for its file type.
                        var tempPath = EMQuote.SaveDocumentToTempFile(capturedForm);
                        Functions.OpenFileWithDefaultAppAndWait(tempPath);
                    };
                    mnuOpenExcelQuote.AddItem(item);
                }
            }
        }

        /// <summary>
        /// The BOM a quote-settings window was opened from is reloaded when that window closes.
        /// </summary>
        private async void RefreshBOMAfterSettingsClose(ctlBOMParts frm)
        {
            // The BOM document may have been closed while the settings window was open, and a
            // disposed control must not be reloaded.
            if (!frm.IsDisposed)
                await frm.LoadFullBOM(false);
        }

        /// <summary>
        /// Loads the base settings for the BOM's parent quote within ThisProject and opens them in
        /// a tool window. The close callback reloads that BOM.
        /// </summary>
        private async Task OpenQuoteSettingsFromBOM(ctlBOMParts frm)
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var quoteRepo = new EMQuoteRepository(context);

                var quote = await quoteRepo.GetBaseSettings(frm.ParentQuote.ID, ThisProject);
                // The loaded quote is pointed at this window's own project instance.
                quote.ParentProject = ThisProject;

                var formQuoteSettings = new QuoteSettings(quote, this);

                subs.AddDXToolWindow(formQuoteSettings, "Create / Edit Customer Quote", (sender, e) => RefreshBOMAfterSettingsClose(frm));
            }
        }

        #region Ribbon Functions
        /// <summary>
        /// Passes optionName, which may be null, to the active BOM's import; with no active BOM the
        /// user sees an error instead.
        /// </summary>
        public void OpenImportProductWindowForwarded(string optionName = null)
        {
            var bomCtrl = this.docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;
            if (bomCtrl == null)
            {
                XtraMessageBox.Show("Could not find an active BOM to open the Import Window for. Please try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bomCtrl.ImportFromFile(optionName);
        }
        #endregion

        private async void mnuFilterByOption_EditValueChanged(object sender, EventArgs e)
        {
            // The quotes document is found by its caption, and the grid reloads only when that
            // document is the one active.
            if (this.docManagerBOM.View.ActiveDocument != null && this.docManagerBOM.View.ActiveDocument.Caption == "Quotes")
            {
                ctlQuotes frm = (ctlQuotes)this.docManagerBOM.View.ActiveDocument.Control;
                if (frm != null)
                {
                    int optId = 0;
                    // A null or zero selection leaves optId at 0, the same value ForceFullRefresh
                    // passes when it reloads the quotes grid.
                    if (mnuFilterByOption.EditValue != null && Convert.ToInt32(mnuFilterByOption.EditValue) != 0) optId = (int)mnuFilterByOption.EditValue;
                    await frm.LoadQuoteGrid(optId);
                }
            }
        }

        private void DisableBOMRibbon()
        {


            // Enabled is set on the item, not the link, so an item that also sits on the quotes
            // page is disabled there as well. Nothing here turns items back on.
            foreach (RibbonPage page in rcMainBOM.Pages)
            {
                if (page == null || page.Name == "pageQuotes") continue;

                // Loop through all groups and their item links
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItemLink itemViewInfo in group.ItemLinks)
                    {
                        if (itemViewInfo?.Item == null) continue;

                        // The settings and print buttons stay enabled; all other buttons are disabled.
                        if (itemViewInfo.Item == btnQuoteSettings || itemViewInfo.Item == btnPrintQuote) continue;

                        itemViewInfo.Item.Enabled = false;
                    }
                }
            }
        }

        private void HideInactiveWebServicesButtons()
        {
            // Looks up the user's settings for the project's corporate division. When there are
            // none, a message is shown and every button keeps its current visibility.
            EMCorporateDivisionUserSettings userSettings = Globals.LoggedInUser.CorporateDivisionUserSettings.Where(u => u.CorporateDivision.ID == ThisProject.CorporateDivision.ID).FirstOrDefault();
            if (userSettings == null)
            {
                XtraMessageBox.Show("You do not have access to the Corporate Division " + ThisProject.CorporateDivision.Name + ".\nPlease ask your Administrator for access to use web services on this project.");
            }
            else
            {
                // The MillerKnoll, Nemschoff and Geiger buttons are all controlled by the same
                // MillerKnoll quote user, while Zalvovex is controlled by the division-level
                // username.
                this.btnMillerKnoll.Visibility = string.IsNullOrEmpty(Globals.LoggedInUser.MillerKnollQuoteUser) ? BarItemVisibility.Never : BarItemVisibility.Always;
                this.btnNemschoff.Visibility = string.IsNullOrEmpty(Globals.LoggedInUser.MillerKnollQuoteUser) ? BarItemVisibility.Never : BarItemVisibility.Always;
                this.btnGeiger.Visibility = string.IsNullOrEmpty(Globals.LoggedInUser.MillerKnollQuoteUser) ? BarItemVisibility.Never : BarItemVisibility.Always;

                this.btnZalvovex.Visibility = string.IsNullOrEmpty(userSettings.LynxUsername) ? BarItemVisibility.Never : BarItemVisibility.Always;
                // CALBENEX is tied to the user's own CALBENEX user field, not to the division
                // settings.
                this.btnCALBENEX.Visibility = string.IsNullOrEmpty(Globals.LoggedInUser.CALBENEXUser) ? BarItemVisibility.Never : BarItemVisibility.Always;
            }
        }

        private void viewAutoPartTemplates_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Keeps Functions.ChosenTemplates in step with the Use checkbox and then copies its
            // keys into BOMWorkspace.AutoPartTemplateIDs. For example, ticking Use on template 12
            // adds the entry 12→12, and the workspace set then holds 12 along with any earlier
            // choices.
            if (!(viewAutoPartTemplates.GetRow(e.RowHandle) is EMAutoPartTemplate template)) return;
            switch (e.Column.FieldName)
            {
                case "Use":
                {
                    // When the dictionary already matches the checkbox, the method returns early
                    // and the workspace set is not rebuilt.
                    if (!template.Use)
                    { if (!Functions.ChosenTemplates.ContainsKey(template.ID)) return; Functions.ChosenTemplates.Remove(template.ID); }
                    else { if (Functions.ChosenTemplates.ContainsKey(template.ID)) return; Functions.ChosenTemplates.Add(template.ID, template.ID); }
                    break;
                }
            }
            // Edits to any column other than Use fall through to here and rebuild the set
            // unchanged. Keys are converted with Convert.ToInt32.
            BOMWorkspace.AutoPartTemplateIDs = Functions.ChosenTemplates.Keys.Cast<object>().Select(k => Convert.ToInt32(k)).ToHashSet();
        }

        private void txtbarTaxRate_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the refresh-tax button is handled; its tag is forwarded as the command name to
            // ProcessBOMButton for the active BOM.
            if (e.Button?.Tag?.ToString() == "btnRefreshTax")
            {
                if (docManagerBOM.View.ActiveDocument?.Control is ctlBOMParts bomMainCtrl)
                    ProcessBOMButton(bomMainCtrl, e.Button.Tag.ToString());
            }
        }

        private void toolTipController1_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Link))
            {
                // UseShellExecute makes the link open in the system's default handler; any failure
                // is reduced to a generic message.
                try { System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(e.Link) { UseShellExecute = true }); }
                catch
                {
                    XtraMessageBox.Show("There was a problem when trying to open the link. Please try again later.\nIf the issue persists, please submit a support ticket.");
                }
            }
        }

        private void barPricingType_EditValueChanged(object sender, EventArgs e)
        {
            // An empty selection falls back to the user's default pricing type. The value is
            // stored on this window and on BOMWorkspace, and is pushed to the active BOM only when
            // a BOM is active.
            PricingType = barPricingType.EditValue != null ? barPricingType.EditValue.ToString() : em7User.CurrentUser.DefaultPricingType;
            BOMWorkspace.PricingType = PricingType;
            var activeBOM = this.docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;
            if (activeBOM != null)
            {
                activeBOM.UpdateOptionPricingTypes(PricingType);
            }
        }

        public async Task<EMQuote> CreateBlankQuote(string optName = null, string phaseName = null, bool createOption = false)
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var quoteRepo = new EMQuoteRepository(context);
                var quoteSettingsRepo = new EMQuoteSettingsTemplateRepository(context);

                EMQuoteSettingsTemplate defaultSettings = new();

                // The company's own quote template is used when its ID is set and non-zero;
                // otherwise the dealer default is used. Either way, the instance created just
                // above is replaced.
                if (ThisProject.Company.QuoteTemplateId != null && ThisProject.Company.QuoteTemplateId != 0)
                {
                    defaultSettings = await quoteSettingsRepo.GetAsync((int)ThisProject.Company.QuoteTemplateId);
                }
                else
                    defaultSettings = await quoteSettingsRepo.GetDealerDefaultAsync();

                // The option name, phase name and createOption flag are passed through unchanged,
                // together with the current pricing type.
                var newQuote = await quoteRepo.CreateNewBaseQuoteAsync(ThisProject, PricingType, defaultSettings, optName, phaseName, createOption);

                return newQuote;
            }
        }

        public void CreateOptionValueList()
        {
            // Only options marked Current are listed. When Options is null the combo keeps
            // whatever it had before.
            if (BOMWorkspace.Options == null) return;
            cboFilterByOption.DataSource = BOMWorkspace.Options.Where(o => o.Current).ToList();
            cboFilterByOption.ValueMember = "ID";
            cboFilterByOption.DisplayMember = "Name";
            // The columns are cleared first so that repeated calls do not add the ID, Name and
            // CreateDate columns more than once.
            cboFilterByOption.Columns.Clear();

            //set up column info since we didn't do it in the Designer
            DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columnInfo = new[]
            {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CreateDate")
            };

            cboFilterByOption.Columns.AddRange(columnInfo);
        }

        public async Task OpenAndLoadNewBOMWithAutoParts(EMQuote fullQuote, bool addAutoParts)
        {
            // The tab caption joins the quote's ID and name; for example, ID 42 and name Lobby
            // give "Quote 42-Lobby".
            ActivateTab("BOMParts", string.Format("Quote {0}-{1}", fullQuote.ID, fullQuote.Name), fullQuote);
        }


        private async void rcMainBOM_CommandLayoutChanged(object sender, CommandLayoutChangedEventArgs e)
        {
            // The layout preference is written only when it differs from the stored value.
            if (UserPreferences.Current.GetEnum<CommandLayout>("mirevik.ctlMainBOMWindow_ribbon_layout") != rcMainBOM.CommandLayout)
            {
                UserPreferences.Current.SetEnum("mirevik.ctlMainBOMWindow_ribbon_layout", rcMainBOM.CommandLayout);
            }

            // The ribbon height is read after a 500 ms pause, not right away in the event, and
            // becomes the flyout's vertical indent so the panel opens below the ribbon.
            await Task.Delay(500);
            this.pnlFlyoutBOMLayouts.Options.VertIndent = this.rcMainBOM.Size.Height;
        }

        /// <summary>Reloads every open BOM and quote document.</summary>
        internal async Task ForceFullRefresh()
        {
            // Documents reload one after another: each BOM gets a full reload and each quotes grid
            // reloads with option 0.
            foreach (DevExpress.XtraBars.Docking2010.Views.BaseDocument doc in docManagerBOM.View.Documents)
            {
                if (doc?.Control is ctlBOMParts parts)
                {
                    await parts.LoadFullBOM(false);
                }
                else if (doc?.Control is ctlQuotes quotes)
                {
                    await quotes.LoadQuoteGrid(0);
                }
            }
        }

        // ── Layout loading & selection ────────────────────────────────────────────

        private async Task LoadBOMLayouts()
        {
            // Fetches the layouts available to the current user and binds them to the combo, which
            // displays each layout's LayoutName.
            using var context = new EMDataContext();
            var layoutRepo = new EMBOMLayoutRepository(context);
            var all = await layoutRepo.GetAllForUserAsync();
            bomLayouts = new BindingList<EMBOMLayout>(all);
            cboBOMLayout.DataSource = bomLayouts;
            cboBOMLayout.DisplayMember = nameof(EMBOMLayout.LayoutName);
        }

        private async void btnDeleteBOMLayout_Click(object sender, EventArgs e)
        {
            var layout = barBOMLayouts.EditValue as EMBOMLayout;

            // Only the layout's creator may delete it; having no selection also ends here with the
            // same message.
            if (layout == null || layout.CreatedById != Globals.LoggedInUser.ID)
            {
                XtraMessageBox.Show("You can only delete layouts that you have created.",
                    "Delete Not Allowed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            var result = XtraMessageBox.Show(
                "Are you sure you'd like to delete the selected layout? This cannot be undone.",
                "Confirm Delete",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);

            if (result != DialogResult.Yes)
                return;

            // The delete button is disabled while the delete runs. The finally block turns it back
            // on, unchecks the configure button and closes the flyout even when DeleteAsync
            // throws.
            btnDeleteBOMLayout.Enabled = false;
            try
            {
                using (var context = new EMDataContext())
                {
                    var layoutRepo = new EMBOMLayoutRepository(context);
                    await layoutRepo.DeleteAsync(layout.ID);
                }
                // The handler is detached while the selection is cleared, so the active BOM does
                // not get a null layout and the dialog fields are not blanked.
                barBOMLayouts.EditValueChanged -= barBOMLayouts_EditValueChanged;
                barBOMLayouts.EditValue = null;
                barBOMLayouts.EditValueChanged += barBOMLayouts_EditValueChanged;

                // The deleted layout is removed from the bound list and the list is rebound to the
                // combo.
                this.bomLayouts.Remove(layout);
                cboBOMLayout.DataSource = bomLayouts;
            }
            finally
            {
                btnDeleteBOMLayout.Enabled = true;
                btnConfigureBOMLayout.Checked = false;
                pnlFlyoutBOMLayouts.HidePopup();
            }
        }

        private void barBOMLayouts_EditValueChanged(object sender, EventArgs e)
        {
            var bomControl = docManagerBOM.View.ActiveDocument?.Control as ctlBOMParts;
            // With no active BOM, the dialog fields are also left untouched.
            if (bomControl == null) return;

            var selectedLayout = barBOMLayouts.EditValue as EMBOMLayout;
            bomControl.HandleLayoutSelectionChanged(selectedLayout);

            // Populate the dialog controls from the selected layout.
            txtBOMLayoutName.Text = selectedLayout?.LayoutName ?? string.Empty;
            // Missing flags on a null selection default to unchecked.
            chkCompanyDefaultLayout.Checked = selectedLayout?.IsCompanyDefault ?? false;
            chkPersonalDefaultLayout.Checked = selectedLayout?.ThisUsersDefault ?? false;
            chkPublicLayout.Checked = selectedLayout?.IsPublic ?? false;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, before
            // the base control disposes itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
