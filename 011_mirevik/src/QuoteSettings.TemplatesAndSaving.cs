/*
 * Drives a quote settings screen. It binds one quote object to the form, loads lookup lists and
 * the quote template list, and keeps the quote in step with editors that are not data-bound. Every
 * save button runs the same checks and then SaveQuote, and only closes the parent form when that
 * returns true. Print, deposit invoice and BOM actions only run after a successful save, because
 * they read the quote by the ID the save gives it. The thisQuote field is shared state: editors
 * and grid selection change it in memory, and the repository writes it only inside SaveQuote.
 */
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraBars.Alerter;
using mirevik.CustomizableLayoutControl;
using jalvoTec;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static Microsoft.EntityFrameworkCore.DbLoggerCategory.Database;
using static mirevik.XmlViewer;

namespace mirevik
{
    public partial class QuoteSettings
        : UserControl
    {

        /// <summary>
        /// These rich edit controls are created once per instance and handed to a new
        /// HTMLTextBoxControl on every call to SetNonBindingTextFields, so the same editor objects
        /// back the alternate scope, header and footer panels.
        /// </summary>
        RichEditControl altScopeBox = new RichEditControl();
        RichEditControl headerScopeBox = new RichEditControl();
        RichEditControl footerScopeBox = new RichEditControl();
        /// <summary>
        /// When null, the screen runs without a BOM window: HasSelectedOptions then demands a grid
        /// selection, and the Save and Edit Parts and Save and Import buttons refuse to run.
        /// </summary>
        ctlMainBOMWindow ParentBOMWindow = null;
        /// <summary>
        /// Filled in the constructor and passed to ValidateControls in SaveQuote, so adding an
        /// editor here makes it block saving when it fails validation.
        /// </summary>
        List<BaseEdit> requiredFields = new List<BaseEdit>();
        /// <summary>
        /// True until the first successful SaveQuote, which chooses repo.Add over repo.Save and
        /// then clears this flag, so a second save of the same instance updates rather than
        /// inserts.
        /// </summary>
        private bool isNewQuote = false;
        /// <summary>
        /// Read only by cboTermsOfSale_EditValueChanged: while it is false, a change of Terms of
        /// Sale does not reload the payment schedule or overwrite the deposit percentage.
        /// </summary>
        private bool isLoaded = false;
        /// <summary>
        /// The quote is added to the binding source before the parent window and new-record flag
        /// are set, so bound editors show its values as soon as the constructor finishes.
        /// </summary>
        public QuoteSettings(jalvoTec.BusinessObjects.EMQuote _quote, ctlMainBOMWindow parentForm = null)
        {
           
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // Add any initialization after the InitializeComponent() call

            thisQuote = _quote;

            // The binding source holds this single quote, so bound editors write straight into
            // thisQuote.
            EMQuoteBindingSource.Add(thisQuote);
            UpdateTagCaptionStates();

            ParentBOMWindow = parentForm;

            // Track whether this is a new record (ID == 0)
            isNewQuote = thisQuote.ID == 0;

            // Define required validation fields
            requiredFields.AddRange(new List<BaseEdit>()
            {
                this.txtQuoteName,
                this.txtCoverPageTitle,
                this.txtPreparedFor,
                this.cboSalesperson,
                this.cboTermsOfSale
            });

            // Each required editor is registered against the quote type and the layout control;
            // the registration is what ValidateControls later checks.
            requiredFields.ForEach(c => ApplyRequiredFields<jalvoTec.BusinessObjects.EMQuote>(c, LayoutControlQuoteSettings, true));

            //Allow all tab groups to be moved
            LayoutControlQuoteSettings.EnableEmanageCustomization();
            //Relocate the project tag tab
            if (layoutGroupTagSettings.IsHidden) tabbedGroupQuoteSettings.AddTabPage(layoutGroupTagSettings);
        }


        /// <summary>
        /// Fills the fields that are not data-bound and rebuilds the three HTML editor panels from
        /// the current thisQuote.
        /// </summary>
        private void SetNonBindingTextFields()
        {
            // The handler is detached while the text is set, because the assignment raises
            // EditValueChanged and would copy the same text straight back into thisQuote; it is
            // reattached right after.
            txtDepositNote.EditValueChanged -= txtDepositNote_ValueChanged;
            this.txtDepositNote.Text = thisQuote.DepositNote;
            txtDepositNote.EditValueChanged += txtDepositNote_ValueChanged;
            txtSignOffNote.EditValueChanged -= txtSignOffNote_ValueChanged;
            this.txtSignOffNote.Text = thisQuote.SignOffNote;
            txtSignOffNote.EditValueChanged += txtSignOffNote_ValueChanged;

            // Each panel is cleared before a new HTMLTextBoxControl is added, so calling this
            // method more than once does not stack editors on top of each other.
            pnlAltScope.Controls.Clear();
            // The third argument is the name of the quote field the control edits; header and
            // footer use the same pattern with their own field names.
            HTMLTextBoxControl altBox = new HTMLTextBoxControl(this.altScopeBox, thisQuote, "QuoteAlternateScope");
            altBox.Dock = DockStyle.Fill;
            pnlAltScope.Controls.Add(altBox);

            pnlHeader.Controls.Clear();
            HTMLTextBoxControl headerBox = new HTMLTextBoxControl(this.headerScopeBox, thisQuote, "QuoteHeader");
            headerBox.Dock = DockStyle.Fill;
            pnlHeader.Controls.Add(headerBox);

            pnlFooter.Controls.Clear();
            HTMLTextBoxControl footerBox = new HTMLTextBoxControl(this.footerScopeBox, thisQuote, "QuoteFooter");
            footerBox.Dock = DockStyle.Fill;
            pnlFooter.Controls.Add(footerBox);
        }


        //Loads the dropdown lists
        private void LoadDropDown(LookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn = 0)
        {
            // Sets the data source, key and display members of the lookup, then replaces its
            // column set with the given columns.
            var repoCbo = cbo.Properties;
            repoCbo.DataSource = datalist;
            repoCbo.DisplayMember = Display;
            repoCbo.KeyMember = Key;

            repoCbo.Columns.Clear();
            repoCbo.Columns.AddRange(ColumnList);

            repoCbo.SearchMode = SearchMode.AutoFilter;
            // Typing filters on the column at index 1, so ColumnList must have at least two
            // columns.
            repoCbo.AutoSearchColumnIndex = 1;
            repoCbo.SortColumnIndex = SortColumn;
            // The sort column index must be within ColumnList, since the column is read by index
            // here.
            repoCbo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

            // BestFit sizes each column to its content; the popup width is then the sum of those
            // widths plus 4, so two columns of 120 and 200 give a popup of 324.
            cbo.Properties.BestFit();
            int width = 0;
            foreach (LookUpColumnInfo column in cbo.Properties.Columns)
            {
                width += column.Width;
            }
            cbo.Properties.PopupWidth = width + 4;

            //If there is only one choice, choose that choice
            if (datalist.Count() == 1)
            {
                // With exactly one item, that item is set as the edit value so the user has
                // nothing to pick.
                cbo.EditValue = datalist.ElementAtOrDefault(0);
            }
        }

        /// <summary>
        /// Loads the active values of a named drop-down list for the corporate division of the
        /// quote's parent project, so ParentProject and its CorporateDivision must be set.
        /// </summary>
        private async Task getDropDownList(LookUpEdit cbo, string listName)
        {
            using (var context = new EMDataContext())
            {
                var dropdowns = new jalvoTec.BusinessObjects.EMDropDownValues(context);
                List<string> resultList = await dropdowns.GetActiveDropDownValues(listName, thisQuote.ParentProject.CorporateDivision.ID);

                cbo.Properties.DataSource = resultList;
                // A single active value is picked at once; with zero or several values the
                // selection is left alone.
                if (resultList.Count == 1) cbo.ItemIndex = 0;
            }
        }


        //Load the quote template dropdown and manage buttons
        private async Task LoadQuoteTemplateDropDown(EMDataContext context)
        {
            var quoteTemplateRepo = new EMQuoteSettingsTemplateRepository(context);
            var templates = await quoteTemplateRepo.GetAllForDropDown();

            cboQuoteTemplate.Properties.DataSource = templates;
            cboQuoteTemplate.Properties.DisplayMember = "Name";
            cboQuoteTemplate.Properties.ValueMember = "ID";

            // With auto-populate off, only the two columns added below show in the popup instead
            // of every property of the template objects.
            cboQuoteTemplate.Properties.PopupView.OptionsBehavior.AutoPopulateColumns = false;

            var view = cboQuoteTemplate.Properties.PopupView;


            view.Columns.Clear();
            view.Columns.AddVisible("Name", "Template");
            view.Columns.AddVisible("IsDealerDefault", "Dealer Default");

        }


        /// <summary>
        /// Loads terms and conditions without their documents and adds a "&lt;None&gt;" entry with
        /// ID -1, so the user can choose no terms.
        /// </summary>
        private async Task UpdateTandCVDropdown()
        {
            //Load T&Cs
            using (var context = new jalvoTec.EMDataContext())
            {
                var termsAndConditionsRepo = new jalvoTec.Repositories.EMTermsAndConditionsRepository(context);
                List<jalvoTec.BusinessObjects.EMTermsAndConditions> TermsAndConditions = await termsAndConditionsRepo.GetAllWithoutDocumentsAsync();
                // Because this entry is always added, the list is never empty; if the repository
                // returns no rows the list has one item and LoadDropDown selects "<None>"
                // automatically.
                TermsAndConditions.Add(new jalvoTec.BusinessObjects.EMTermsAndConditions() { ID = -1, Name = "<None>", Description = "No Terms and Conditions" });
                LookUpColumnInfo[] TermsAndConditionsDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Description") };
                LoadDropDown(cboTermsAndConditions, TermsAndConditions, TermsAndConditionsDisplayColumns, "ID", "Name", 0);
            }
        }


        /// <summary>
        /// The template is passed as null, which opens the dialog in add mode; the list is reloaded
        /// after the dialog closes, whatever the result.
        /// </summary>
        private async void btnAddQuoteTemplate_Click(object sender, EventArgs e)
        {
            jalvoTec.BusinessObjects.EMQuoteSettingsTemplate template = null;

            // Open the form in "Add" mode
            var form = new QuoteSettingsTemplate(ref template);
            form.StartPosition = FormStartPosition.CenterParent;
            form.ShowDialog();

            using (var context = new jalvoTec.EMDataContext())
            {
                await LoadQuoteTemplateDropDown(context);
            }
        }

        /// <summary>
        /// The selected template ID is read from the drop-down and fetched through a new context;
        /// the edit dialog is only opened if the fetch returns a template.
        /// </summary>
        private async void btnEditQuoteTemplate_Click(object sender, EventArgs e)
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var quoteTemplateRepo = new jalvoTec.Repositories.EMQuoteSettingsTemplateRepository(context);

                // Get the currently selected quote settings template
                var templateToEdit = quoteTemplateRepo.Get(Convert.ToInt32(cboQuoteTemplate.EditValue));
                if (templateToEdit != null)
                {
                    // Pass the existing template into the form by reference for editing
                    var form = new QuoteSettingsTemplate(ref templateToEdit);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.ShowDialog();

                    // Refresh the drop-down after editing
                    await LoadQuoteTemplateDropDown(context);
                }
            }
        }


        /// <summary>
        /// Deletes the selected template only after the user confirms with Yes; No or a missing
        /// template leaves the list as it is.
        /// </summary>
        private async void btnDeleteQuoteTemplate_Click(object sender, EventArgs e)
        {
            using (var context = new jalvoTec.EMDataContext())
            {
                var quoteTemplateRepo = new jalvoTec.Repositories.EMQuoteSettingsTemplateRepository(context);

                // Get the currently selected quote settings template
                var templateToDelete = quoteTemplateRepo.Get(Convert.ToInt32(cboQuoteTemplate.EditValue));
                if (templateToDelete != null &&
                    XtraMessageBox.Show(
                        $"Are you sure you want to delete the quote template \"{templateToDelete.Name}\"?\n\nThis cannot be undone.",
                        "Confirm Delete",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    quoteTemplateRepo.Delete(templateToDelete);

                    // Clear the selection and refresh the list
                    cboQuoteTemplate.EditValue = null;
                    await LoadQuoteTemplateDropDown(context);
                }
            }
        }
        /// <summary>
        /// Closes the host form without calling SaveQuote, so nothing is written by the repository.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }


        /// <summary>
        /// Options are checked first, then the quote is saved with the print date and user stamped,
        /// and only then printed by ID, because a new quote has no ID before the save.
        /// </summary>
        private void btnSaveAndPrint_Click(object sender, EventArgs e)
        {
            if (!HasSelectedOptions()) return;
            if (!SaveQuote(markPrinted: true)) return;
            subs.PrintMostLikelyQuoteTelerik(thisQuote.ID, thisQuote.ParentProject.ID);
            this.ParentForm.Close();
        }


        /// <summary>
        /// Saving closes the host form only when both checks pass; on failure the form stays open
        /// with its messages shown.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!HasSelectedOptions()) return;
            if (!SaveQuote()) return;
            this.ParentForm.Close();
        }


        /// <summary>
        /// When opened from a BOM window the selection check is skipped; otherwise at least one row
        /// in the options grid must be selected.
        /// </summary>
        private bool HasSelectedOptions()
        {
            if (ParentBOMWindow != null || gvAvailableOptions.SelectedRowsCount > 0) return true;
            XtraMessageBox.Show("You must select at least one option to save this quote.", "No Options Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }


        /// <summary>
        /// Returns false only when required fields fail validation; once past that point it returns
        /// true even if the vendor commission update throws.
        /// </summary>
        private bool SaveQuote(bool markPrinted = false)
        {
            ValidateControls(requiredFields, this.LayoutControlQuoteSettings);
            // GetInvalidControls is read after ValidateControls has run, so any failing required
            // editor stops the save before anything is written.
            if (Enumerable.Count(dxValidator.GetInvalidControls()) > 0)
            {
                return false; // UI blocks form close
            }
            else
            {
                if (markPrinted)
                {
                    thisQuote.LastPrintDate = DateTime.Now;
                    thisQuote.LastPrintedBy = em7User.CurrentUser.FullName;
                }

                // Called before the context is opened, so whatever it sets on thisQuote is part of
                // the write below.
                SetScopeHeaderFooter();

                using (var context = new EMDataContext())
                {
                    var repo = new EMQuoteRepository(context);

                    // A missing expiry date, or one before today, prompts to extend it; with
                    // QuotesExpireInDays unset the default is 30, so a Yes on the 1st of a month
                    // sets the expiry to the 31st.
                    if (thisQuote.ExpiresOn is null || DateTime.Now.Date > thisQuote.ExpiresOn)
                    {
                        var settingsRepo = new EMGlobalSettingsRepository(context);
                        var settings = settingsRepo.GetGlobalSettings();
                        var extendQuoteTimeInDays = settings.QuotesExpireInDays ?? 30;
                        var yesExpDate = XtraMessageBox.Show($"The quote expiration date has passed. Would you like to update the expiration date to {extendQuoteTimeInDays} days from today?", "Automatically Update Quote Date", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (yesExpDate == DialogResult.Yes)
                        {
                            thisQuote.ExpiresOn = DateTime.Today.AddDays(extendQuoteTimeInDays);
                        }
                    }


                    if (isNewQuote)
                    {
                        // The repository returns the stored quote and thisQuote is replaced by it,
                        // so later steps use its assigned ID.
                        thisQuote = repo.Add(thisQuote);
                        isNewQuote = false;
                    }
                    else
                    {
                        thisQuote = repo.Save(thisQuote);
                    }

                    // refresh DirectBill vendor data, if DirectBill vendor was populated
                   
                    try
                    {
                        // Commissions are only updated when a direct bill vendor with a positive
                        // ID is set on the saved quote.
                        if (thisQuote.DirectBillVendor is not null && thisQuote.DirectBillVendor.ID > 0)
                        {
                            repo.UpdateVendorCommissionsFromQuote(thisQuote);
                        }
                    }
                    catch (Exception vex)
                    {
                        // A failure here is reported but not rethrown, because the quote itself
                        // has already been written.
                        ShowCommissionUpdateFailedAlert(vex);
                    }
                }
                
                return true;
            }
        }

        /// <summary>
        /// Shows a non-blocking alert that closes after the ten-second delay; it is owned by the
        /// explorer window when one exists, or by the host form.
        /// </summary>
        private void ShowCommissionUpdateFailedAlert(Exception ex)
        {
            var alerter = new AlertControl();
            alerter.AutoFormDelay = 10000; // 10 seconds
            alerter.Show(Functions.ShowExplorer ?? this.ParentForm,
                         $"Vendor commissions not updated",
                         $"Quote #{thisQuote.ID} was saved, but its direct bill vendor commissions could not be updated.\n{ex.Message}");
        }



        #region deposit invoice

        /// <summary>
        /// Checks the deposit percentage and invoice type, saves the quote, writes the deposit
        /// fields to the stored row, and then prints the deposit invoice.
        /// </summary>
        private void btnPrintDepositInvoice_Click(object sender, EventArgs e)
        {
            // Null, DBNull and values of zero or less are all rejected, so a Terms of Sale with no
            // deposit cannot produce an invoice.
            if (this.txtDepositPercentage.EditValue == null || this.txtDepositPercentage.EditValue is DBNull || Convert.ToDecimal(this.txtDepositPercentage.EditValue) <= 0)
            {
                XtraMessageBox.Show("You must choose a Terms of Sale that generates a Deposit Percentage greater than 0.", "Invalid Deposit Percentage");
                return;
            }
            if (cboDepositInvoiceType.EditValue == null)
            {
                XtraMessageBox.Show("You must choose a Deposit Invoice Type.", "Select Deposit Type");
                return;
            }
            if (!HasSelectedOptions() || !SaveQuote()) return;                 //This will be checked multiple times, quick fix to make sure at least one option is selected

            using (var context = new EMDataContext())
            {
                // The quote is reloaded by ID in a new context after SaveQuote, so the deposit
                // fields are written onto the stored row rather than the in-memory object.
                var quote = context.ProjectQuotes.Find(thisQuote.ID);

                // A missing row stops here, before any printing.
                if (quote == null)
                {
                    XtraMessageBox.Show("Unable to find the quote to update.", "Error");
                    return;
                }

                quote.DepositPercent = Convert.ToDecimal(this.txtDepositPercentage.EditValue);
                quote.DepositInvoiceSummaryType = this.cboDepositInvoiceType.EditValue.ToString();
                quote.DepositInvSpecialText = this.txtDepositNote.Text;

                context.ProjectQuotes.Update(quote);
                context.SaveChanges();
            }

            // Printing happens only after SaveChanges, so the report reads the deposit values just
            // written.
            subs.PrintDepositInvoice(thisQuote.ID, thisQuote.ParentProject.ID);
        }

        #endregion


        #region XML Functions

        /// <summary>
        /// Opens the returned XML of the selected submissions, labelled with the return date.
        /// </summary>
        private void btnOpenResponseXML_Click(object sender, EventArgs e)
        {
            ShowSubmissionXml(
                "Response XML",
                "Received on",
                _ => _.ReturnedDate,
                _ => _.ReturnedXML);
        }

        /// <summary>
        /// Opens the submitted XML of the selected submissions, labelled with the creation date.
        /// </summary>
        private void btnOpenSubmittedXML_Click(object sender, EventArgs e)
        {
            ShowSubmissionXml(
                "Submitted XML",
                "Submitted on",
                _ => _.CreateDate,
                _ => _.SubmittedXML);
        }

        /// <summary>
        /// The two selectors pick which date and which XML string to show, so both buttons share
        /// this one path.
        /// </summary>
        private void ShowSubmissionXml(
            string caption,
            string dateLabel,
            Func<jalvoTec.BusinessObjects.EMWebServiceSubmssion, DateTime?> getDate,
            Func<jalvoTec.BusinessObjects.EMWebServiceSubmssion, string> getXml)
        {
            // Every selected grid row is cast to a submission; several rows are formatted together
            // into one viewer.
            var selectedSubmissions = gvWebServiceSubmissions.GetSelectedRows()
                .Select(handle => (jalvoTec.BusinessObjects.EMWebServiceSubmssion)gvWebServiceSubmissions.GetRow(handle))
                .ToList();

            // With no selection nothing opens and no message is shown.
            if (selectedSubmissions.Count == 0)
                return;

            var viewer = new XmlViewer(
                $"{caption} - Quote #{thisQuote.ID}",
                XmlViewer.FormatSubmissions(selectedSubmissions, dateLabel, getDate, getXml));

            // Show is used, not ShowDialog, so the viewer stays open beside the settings screen.
            viewer.Show(this.ParentForm);
        }

        #endregion


        /// <summary>
        /// Needs a BOM window; for a new quote the option selections are cleared before saving,
        /// then the BOM window loads the saved quote with its parts.
        /// </summary>
        private async void btnSaveAndEditParts_Click(object sender, EventArgs e)
        {
            if (ParentBOMWindow == null)
            {
                //This should never happen, but if by some chance a dev has it outside of ctlMainBOM, this is the alert
                XtraMessageBox.Show("This can only be done from the New BOM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only a quote not yet in the database has its selections cleared; an existing quote
            // keeps its options.
            if (isNewQuote) thisQuote.SelectedOptions.Clear();                  //Clears selections if the quote is new and hasn't been saved in the db yet
            if (!SaveQuote()) return;
            await ParentBOMWindow.OpenAndLoadNewBOMWithAutoParts(thisQuote, isNewQuote);
            this.ParentForm.Close();
        }


        /// <summary>
        /// Follows the same steps as Save and Edit Parts, then opens the product import window with
        /// the trimmed quote name.
        /// </summary>
        private async void btnSaveAndImport_Click(object sender, EventArgs e)
        {

            if (ParentBOMWindow == null)
            {
                XtraMessageBox.Show("This can only be done from the New BOM", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (isNewQuote) thisQuote.SelectedOptions.Clear();
            if (!SaveQuote()) return;
            await ParentBOMWindow.OpenAndLoadNewBOMWithAutoParts(thisQuote, isNewQuote);
            // The null-conditional keeps a missing name from throwing; the import window then gets
            // null.
            ParentBOMWindow.OpenImportProductWindowForwarded(thisQuote.Name?.Trim());
            this.ParentForm.Close();
        }


        #region control events

        /// <summary>
        /// Acts on the company tab that is selected now, using the CompanyTabGroup kept in its Tag;
        /// a tab with no such Tag does nothing.
        /// </summary>
        private void layoutGroupCompanies_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            LayoutControlGroup currentTabPage = layoutGroupTabbedCompanies.SelectedTabPage as LayoutControlGroup;
            CompanyTabGroup currentGroup = currentTabPage?.Tag as CompanyTabGroup;
            if (currentGroup == null) return;

            jalvoTec.BusinessObjects.EMCompany company = currentGroup.CompanyLookup.EditValue as jalvoTec.BusinessObjects.EMCompany;
            string companyName = currentGroup.CompanyType;
            MemoEdit addressMemo = (currentGroup.CompanyAddressInfo as MemoEdit);

            // Open and Copy need a company picked; Clear does not, so it also runs on an empty
            // lookup.
            if (company == null && (e.Button.Properties.Tag?.ToString() == "btnOpen" || e.Button.Properties.Tag?.ToString() == "btnCopy"))
            {
                XtraMessageBox.Show("Please select a " + companyName + " from the drop down before clicking this button.", "No Company Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnOpen":
                    subs.OpenCompanySubWindow(company.ID);
                    break;
                case "btnCopy":
                    // The whole address memo is selected and copied to the clipboard, then the
                    // selection is cleared so the memo looks unchanged.
                    if (addressMemo != null)
                    {
                        addressMemo.SelectAll();
                        addressMemo.Copy();
                        addressMemo.SelectionLength = 0;
                    }
                    break;
                case "btnClear":
                    currentGroup.CompanyLookup.EditValue = null;
                    // The tab's company type string chooses which quote fields are cleared; a type
                    // not listed here only has its lookup cleared.
                    switch (companyName)
                    {
                        case "Bill To":
                            thisQuote.BillTo = null;
                            thisQuote.BillToAttention = null;
                            thisQuote.BillToID = null;
                            break;
                        case "Ship To":
                            thisQuote.ShipTo = null;
                            thisQuote.ShipToAttention = null;
                            thisQuote.ShipToID = null;
                            break;
                        case "Deliver To":
                            thisQuote.DeliverTo = null;
                            thisQuote.DeliverToAttention = null;
                            thisQuote.DeliverToID = null;
                            break;
                        case "Install At":
                            thisQuote.InstallAt = null;
                            thisQuote.InstallAtAttention = null;
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The Builder button opens a text builder tool window that edits the deposit note editor
        /// directly.
        /// </summary>
        private void layoutGroupDepositNote_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button?.Properties.Tag?.ToString() == "btnBuilder")
            {
                NewScopeBuilder tw = new NewScopeBuilder(txtDepositNote, "", "Deposit Invoice");
                subs.AddDXToolWindow(tw, $"Deposit Invoice Text Builder");
            }
        }

        /// <summary>
        /// The Builder button opens a text builder tool window that edits the customer sign-off
        /// note editor directly.
        /// </summary>
        private void layoutGroupSignOffNote_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button?.Properties.Tag?.ToString() == "btnBuilder")
            {
                NewScopeBuilder tw = new NewScopeBuilder(txtSignOffNote, "", "Customer Signoff");
                subs.AddDXToolWindow(tw, $"Customer Signoff Text Builder");
            }
        }

        /// <summary>
        /// Copies the editor text into the quote on each change, since this field is not
        /// data-bound.
        /// </summary>
        private void txtDepositNote_ValueChanged(object sender, EventArgs e)
        {
            thisQuote.DepositNote = this.txtDepositNote.Text;
        }

        private void txtSignOffNote_ValueChanged(object sender, EventArgs e)
        {
            thisQuote.SignOffNote = this.txtSignOffNote.Text;
        }

        /// <summary>
        /// Skipped while the screen is still loading and when the value is DBNull; otherwise the
        /// payment schedule and deposit percentage are reloaded.
        /// </summary>
        private async void cboTermsOfSale_EditValueChanged(object sender, EventArgs e)
        {
            if (!isLoaded || this.cboTermsOfSale.EditValue is DBNull) return;

            await RefreshPaymentTermsAsync(cboTermsOfSale.EditValue as string, true);
        }

        /// <summary>
        /// Fills the payment schedule grid for the given terms and, when asked, sets the deposit
        /// percentage on both the quote and its editor.
        /// </summary>
        private async Task RefreshPaymentTermsAsync(string termsOfSale, bool updateDepositPercentage)
          {
            using (var context = new jalvoTec.EMDataContext())
            {
                var paymentTermRepo = new jalvoTec.Repositories.EMPaymentTermsRepository(context);

                gridPaymentSchedule.DataSource = await paymentTermRepo.GetAsync(termsOfSale);

                if (updateDepositPercentage)
                {
                    decimal depositPercentage = await paymentTermRepo.GetDepositPercentageAsync(termsOfSale);
                    thisQuote.DepositPercentage = depositPercentage;
                    // Both the quote and the editor are set, so the deposit invoice check reads
                    // the new value without a rebind.
                    this.txtDepositPercentage.EditValue = depositPercentage;
                }
            }
        }

        /// <summary>
        /// Unchecking the summary page resets the summary type to "None"; checking it leaves the
        /// type as it was.
        /// </summary>
        private void chkShowSummaryPage_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkShowSummaryPage.Checked)
            {
                cboSummaryType.EditValue = "None";
            }
        }

        /// <summary>
        /// The cover page title is only editable while a cover page is shown.
        /// </summary>
        private void chkShowQuoteCoverPage_CheckedChanged(object sender, EventArgs e)
        {
            txtCoverPageTitle.Enabled = chkShowQuoteCoverPage.Checked;
            if (!chkShowQuoteCoverPage.Checked)
            {
                cboSummaryType.EditValue = "None";
                chkShowSummaryPage.Checked = false; // This invokes chkShowSummaryPage_CheckedChanged
                // The quote fields are also set directly so the summary settings are off on the
                // quote itself, not only in the editors.
                thisQuote.SummaryType = "None";
                thisQuote.ShowSummaryPage = false;
            }
        }

        #endregion


        /// <summary>
        /// Rebuilds the quote's selected options from the current grid selection on every change,
        /// so the list always matches the grid.
        /// </summary>
        private void gvAvailableOptions_SelectionChanged(object sender, EventArgs e)
        {
            int[] selectedRows = gvAvailableOptions.GetSelectedRows();
            thisQuote.SelectedOptions.Clear();

            foreach (int i in selectedRows)
            {
                object option = gvAvailableOptions.GetRow(i);
                // The Contains check keeps an option from being added twice if the same row object
                // is returned more than once.
                if (!thisQuote.SelectedOptions.Contains((jalvoTec.BusinessObjects.EMOption)option))
                {
                    thisQuote.SelectedOptions.Add((jalvoTec.BusinessObjects.EMOption)option);
                }
            }
        }

    }
}
