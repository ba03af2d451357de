/*
 * Fills the quote settings form when it opens. It first shows or hides the save buttons according
 * to whether the quote is new. Then, inside one data context, it loads lookups and grids for
 * templates, salespeople, manufacturers, companies, terms and options, and fills empty defaults on
 * the quote for terms of sale, expiry date and prepared-for name. Each load is awaited in turn.
 * The binding source is refreshed and isLoaded is set only after all of them finish.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using Newtonsoft.Json;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik {
    partial class QuoteSettings {

        /// <summary>
        /// Being async void, the caller cannot await this method; isLoaded turns true only once
        /// every await below has completed, and thisQuote with its ParentProject must already be
        /// set because both are dereferenced throughout.
        /// </summary>
        public async void SetupBindings(string quoteNumber, ctlMainBOMWindow _ParentBOMWindow)
        {
            this.ParentBOMWindow = _ParentBOMWindow;

            // The save buttons are only switched when a parent window is given; with null, the
            // layout items keep whatever visibility they already had.
            if (this.ParentBOMWindow != null)
            {
                if (this.isNewQuote)
                {
                    this.layoutItemSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutItemSaveAndPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutItemSaveAndImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemSaveAndEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutItemSave.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemSaveAndPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemSaveAndEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutItemSaveAndImport.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
            
            this.lblQuoteNumber.Text = this.isNewQuote ? "New Quote" : string.Format("Quote #{0}", this.thisQuote.ID);
            // One context is shared by every repository below and is disposed when loading ends.
            using (var context = new EMDataContext())
            {
                await LoadQuoteTemplateDropDown(context);
                

                var salespersonRepo = new EMSalespersonRepository(context);

                // Needs ParentProject.CorporateDivision to be non-null, since its ID is read
                // directly.
                var salesperson = await salespersonRepo.GetProjectSalespeopleAsync(this.thisQuote.ParentProject.ID, this.thisQuote.ParentProject.CorporateDivision.ID);
                var salespersonSelect = salesperson;

                var columns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Division"),
                };

                // Name is both display and value member, so the lookup's EditValue is the
                // salesperson's name string.
                LoadDropDown(this.cboSalesperson, salespersonSelect, columns, "Name", "Name");

                // When the quote has a salesperson but the lookup shows none, the quote's object
                // is replaced by the loaded one with the same name; if no name matches,
                // FirstOrDefault leaves the salesperson null.
                if (this.thisQuote.Salesperson != null && this.cboSalesperson.EditValue == null)
                {
                    this.thisQuote.Salesperson = salesperson.Where(x => x.Name == this.thisQuote.Salesperson.Name).FirstOrDefault();
                }

                var summaryTypeList = new List<string>()
                {
                    "None",
                    "Option / Phase",
                    "Option / Manufacturer",
                    "Option / Product Type",
                    "Option / Category"
                };

                // The summary and deposit invoice combos share the same five-entry list instance.
                cboSummaryType.Properties.DataSource = summaryTypeList;
                cboDepositInvoiceType.Properties.DataSource = summaryTypeList;

                var companyRepo = new EMCompanyRepository(context);

                // Codes come from every part on the quote, repeats included, and limit the direct
                // bill vendors to the matching manufacturers.
                var mfgCodeList = this.thisQuote.AllParts.Select(x => x.MFGCode).ToList();

                var manufacturers = await companyRepo.GetManufacturersByMFGCodeAsync(mfgCodeList);
                var manufacturersDropDown = manufacturers;
                
                var CompanyColumns = new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Location"),
                    new LookUpColumnInfo("Address"),
                };
                LoadDropDown(cboDirectBillVendor, manufacturersDropDown, CompanyColumns, "ID", "Name");

                var companyList = await companyRepo.GetAllActiveCompaniesForDropDownAsync();
                var allCompanies = companyList;

                // The same active company list and columns feed all four address lookups, each
                // keyed by ID.
                subs.LoadDevExpressDropDown(cboBillTo, allCompanies, CompanyColumns, "ID", "Name");
                subs.LoadDevExpressDropDown(cboInstallAt, allCompanies, CompanyColumns, "ID", "Name");
                subs.LoadDevExpressDropDown(cboDeliverTo, allCompanies, CompanyColumns, "ID", "Name");
                subs.LoadDevExpressDropDown(cboShipTo, allCompanies, CompanyColumns, "ID", "Name");

                // Each address group carries in its Tag its role label, its lookup and its address
                // text box, keeping the three together.
                layoutGroupBillTo.Tag = new CompanyTabGroup()
                {
                    CompanyType = "Bill To",
                    CompanyLookup = cboBillTo,
                    CompanyAddressInfo = txtBillTo
                };
                layoutGroupShipTo.Tag = new CompanyTabGroup()
                {
                    CompanyType = "Ship To",
                    CompanyLookup = cboShipTo,
                    CompanyAddressInfo = txtShipTo
                };
                layoutGroupInstallAt.Tag = new CompanyTabGroup()
                {
                    CompanyType = "Install At",
                    CompanyLookup = cboInstallAt,
                    CompanyAddressInfo = txtInstallAt
                };
                layoutGroupDeliverTo.Tag = new CompanyTabGroup()
                {
                    CompanyType = "Deliver To",
                    CompanyLookup = cboDeliverTo,
                    CompanyAddressInfo = txtDeliverTo
                };

                await UpdateTandCVDropdown();

                await getDropDownList(cboTermsOfSale, "Terms of Sale");

                string defaultTermsOfSale = this.thisQuote.ParentProject.Company?.DefaultTermsOfSale;
                // True only when the project's company has a default and the quote has no terms
                // yet; for example, a company default with empty quote terms gets copied to both
                // the quote and the combo.
                var hasDefaultTermsOfSaleChanged = !string.IsNullOrEmpty(defaultTermsOfSale) && string.IsNullOrEmpty(this.thisQuote.TermsOfSale);
                if (hasDefaultTermsOfSaleChanged)
                {
                    this.thisQuote.TermsOfSale = defaultTermsOfSale;
                    this.cboTermsOfSale.EditValue = defaultTermsOfSale;
                }

                // A missing expiry is set to now plus the global days setting, or 30 days when
                // that setting is null; a setting of 45 gives a date 45 days ahead.
                if (!this.thisQuote.ExpiresOn.HasValue)
                {
                    var emGlobalSettingsRepo = new EMGlobalSettingsRepository(context);
                    var settings = emGlobalSettingsRepo.GetGlobalSettings();
                    this.thisQuote.ExpiresOn = DateTime.Now.AddDays(settings.QuotesExpireInDays  ?? 30);
                }

                // Prepared-for is filled from the project's primary contact only when it is empty;
                // it stays empty if no contact is returned.
                if (string.IsNullOrEmpty(this.thisQuote.PreparedFor))
                {
                    var ipPContactRepo = new EMProjectContactRepository(context);
                    var preparedFor = await ipPContactRepo.GetPrimaryContactNameForProjectAsync(this.thisQuote.ParentProject.ID);
                    if (preparedFor != null)
                        this.thisQuote.PreparedFor = preparedFor.FirstLastName;
                }

                // Uses the combo's value when it holds a string, else the quote's terms; the flag
                // is true for a new quote or when default terms were just applied.
                await this.RefreshPaymentTermsAsync((this.cboTermsOfSale.EditValue as string) ?? this.thisQuote.TermsOfSale, this.isNewQuote || hasDefaultTermsOfSaleChanged);
                

                // The handler is detached so the SelectRow calls below do not fire it; it is
                // reattached after the columns are fitted.
                this.gvAvailableOptions.SelectionChanged -= this.gvAvailableOptions_SelectionChanged;
                var optRepo = new EMOptionRepository(context);
                var optionsList = await optRepo.GetOptionsForProjectAsync(this.thisQuote.ParentProject.ID);
                // Names of options that are not Current get U+0336 (combining long stroke overlay)
                // after every character, so they render struck through; a four-letter name becomes
                // eight characters, changed in place on the loaded objects.
                foreach (var x in optionsList)
                    if (!x.Current)
                    {
                        var optionNameSB = new StringBuilder();
                        foreach (var c in x.Name)
                            optionNameSB.Append(c).Append('\u0336');

                        x.Name = optionNameSB.ToString();
                    }
                
                this.gridAvailableOptions.DataSource = optionsList;

                // Rows are preselected when SelectedOptions contains their option, with matching
                // decided by EMOption's equality as used by Contains.
                for (int i = 0; i < gvAvailableOptions.DataRowCount; i++)
                {
                    var x = (EMOption)this.gvAvailableOptions.GetRow(i);

                    if (this.thisQuote.SelectedOptions.Contains(x))
                    {
                        gvAvailableOptions.SelectRow(i);
                    }
                }

                this.gvAvailableOptions.BestFitColumns();
                this.gvAvailableOptions.SelectionChanged += this.gvAvailableOptions_SelectionChanged;

                var webServiceSubmssionRepo = new EMWebServiceSubmssionRepository(context);
                var webSubmssions = await webServiceSubmssionRepo.GetForQuoteAsync(this.thisQuote.ID);
                var webSubmissionList = webSubmssions;

                // The submissions grid lists only records for this quote's ID.
                this.gridWebServiceSubmissions.DataSource = webSubmissionList;

                SetNonBindingTextFields();

                // Passing false refreshes values without rebuilding metadata, so bound controls
                // show the defaults written to thisQuote above.
                this.EMQuoteBindingSource.ResetBindings(false);
                this.isLoaded = true;
            }
        }
    }
}
