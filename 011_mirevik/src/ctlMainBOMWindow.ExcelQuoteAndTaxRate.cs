/*
 * Applies a default layout to the active BOM document, adds menu entries that open a quote's
 * filled Excel forms, and shows the project's tax in the toolbar. LoadBOMLayout works only on the
 * document currently active in docManagerBOM. EditExcelQuote loads the forms before any menu item
 * is built, then adds one button per form to mnuOpenExcelQuote. FigureCurrentTaxRate shows either
 * the Canadian profile lookup or the read-only rate box, hiding the other. When the company has a
 * GST/PST template, it also stores the chosen profile in both this window and BOMWorkspace.
 */
using DevExpress.XtraBars;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace mirevik
{
    public partial class ctlMainBOMWindow
    {
        private bool LoadBOMLayout()
        {
            // A null bomLayouts becomes an empty list, so the lookups below yield null instead of
            // throwing.
            List<EMBOMLayout>? layouts = bomLayouts?.ToList() ?? new List<EMBOMLayout>();
            // Returns false with nothing applied when no document is active or the active one is
            // not a ctlBOMParts.
            if (docManagerBOM.View.ActiveDocument?.Control is not ctlBOMParts bomControl) return false;
            // The user's own default wins over the company default; if neither is flagged, null is
            // passed to the active BOM, which then keeps its default layout.
            bomControl.HandleLayoutSelectionChanged(layouts.Where(l => l.ThisUsersDefault).FirstOrDefault() ?? layouts.Where(l => l.IsCompanyDefault).FirstOrDefault());
            return true;
        }

        public bool EditExcelQuote(EMQuote quote)
        {
            async Task<List<EMExcelQuoteDocument>> GetForms()
            {
                using var _dbContext = new EMDataContext();
                var repo = new EMExcelQuoteRepository(_dbContext);
                return await repo.GetFilledFormsForQuoteAsync(quote.ID);
            }

            // Blocks the UI thread on the async query, run on a thread-pool thread so its awaited
            // continuations do not wait for the blocked UI thread; the context is disposed inside
            // GetForms before the forms are used.
            var forms = Task.Run(GetForms).Result;
            foreach (var form in forms)
            {
                // Each form gets its own new button; the foreach variable is fresh per pass, so
                // each handler opens the form it was made for.
                mnuOpenExcelQuote.ItemLinks.Add(new BarButtonItem()).Item.ItemClick += (a, _) =>
                {
                    subs.AddDXToolWindow(new ctlExcelQuoteEditor(ThisProject, quote, form), $"Excel Quote - {quote.Name}", null);
                };
            }
            // Returns true even when the quote has no filled forms and no buttons were added.
            return true;
        }

        /// <summary>
        /// Shows the project's current tax: the GST/PST profiles (with the company's template chosen)
        /// for Canadian users, else the read-only sales-tax rate and its make-up.
        /// </summary>
        public async Task FigureCurrentTaxRate()
        {
            if (em7User.CurrentUser.UseGST)
            {
                barCanadianTaxTemplate.Visibility = BarItemVisibility.Always;
                // The rate box is cleared as well as hidden, so no US rate lingers while Canadian
                // profiles are in use.
                txtTaxRate.EditValue = null;
                txtTaxRate.Visibility = BarItemVisibility.Never;
                if (ThisProject.TaxExempt)
                {
                    // Returns before loading profiles, so the lookup shows this null text and no
                    // template is chosen.
                    cboCanadianTaxTemplate.NullText = "[Tax Exempt]";
                    return;
                }
                using var _dbContext = new EMDataContext();
                var repo = new EMCanadianTaxProfileRepository(_dbContext);
                // Only profiles of the project's corporate division are offered.
                var result = await repo.GetAllWithRatesAndAccountsAsync(ThisProject.CorporateDivision.ID);
                var profiles = result;
                DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columns = { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GST", "GST/HST"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PST", "PST/QST") };
                // Items are keyed by ID and shown by Name, with GST and PST columns in the
                // drop-down.
                subs.LoadDevExpressRepositoryLookUpEdit(cboCanadianTaxTemplate, profiles, columns, "ID", "Name");
                if (ThisProject.Company?.GSTPSTTemplate != null)
                {
                    // The handler is detached so that setting the template from code does not run
                    // barCanadianTaxTemplate_EditValueChanged; it is reattached after both profile
                    // fields are set.
                    barCanadianTaxTemplate.EditValueChanged -= barCanadianTaxTemplate_EditValueChanged;
                    barCanadianTaxTemplate.EditValue = ThisProject.Company?.GSTPSTTemplate;
                    // The as-cast leaves CurrentCADTaxProfile null if the bar value is not an
                    // EMCanadianTaxProfile.
                    CurrentCADTaxProfile = barCanadianTaxTemplate.EditValue as EMCanadianTaxProfile;
                    BOMWorkspace.CurrentCADTaxProfile = CurrentCADTaxProfile;
                    barCanadianTaxTemplate.EditValueChanged += barCanadianTaxTemplate_EditValueChanged;
                }
                return;
            }
            barCanadianTaxTemplate.Visibility = BarItemVisibility.Never;
            txtTaxRate.Visibility = BarItemVisibility.Always;
            txtTaxRate.Edit.ReadOnly = true;
            if (ThisProject.TaxExempt)
            {
                // Unlike the other branches, this sets the number 0 rather than a "%" string.
                txtTaxRate.EditValue = 0;
                txtTaxRate.SuperTip = subs.CreateSuperToolTip("This Project is Tax Exempt.", "Tax Rate Information");
            }
            else if (ThisProject.UseOriginSalesTax)
            {
                // Midpoint values round to even, so a rate of 7.125 shows as "7.12%".
                txtTaxRate.EditValue = $"{Math.Round(MainProjectForm.TaxRate, 2)}%";
                txtTaxRate.SuperTip = subs.CreateSuperToolTip($"This Project is set to calculate Tax Rate\nbased on Origin Sales Tax.", "Tax Rate Information");
            }
            else
            {
                // Only the total keeps two decimals; the city, county and state parts round to
                // whole numbers, so 1.5 shows as 2% and 2.5 also as 2%.
                var taxRateInfo =
                    $"Total Rate: {Math.Round(ThisProject.Company.ZipCodeInfo.TotalTaxRate, 2)}%\n\n" +
                    $"City Rate: {Math.Round(ThisProject.Company.ZipCodeInfo.CityTaxRate)}% ({ThisProject.Company.ZipCodeInfo.City})\n" +
                    $"County Rate: {Math.Round(ThisProject.Company.ZipCodeInfo.CountyTaxRate)}% ({ThisProject.Company.ZipCodeInfo.County}) \n" +
                    $"State Rate: {Math.Round(ThisProject.Company.ZipCodeInfo.StateTaxRate)}% ({ThisProject.Company.ZipCodeInfo.State})";
                txtTaxRate.SuperTip = subs.CreateSuperToolTip(taxRateInfo, "Tax Rate Information");
                txtTaxRate.EditValue = $"{Math.Round(ThisProject.Company.ZipCodeInfo.TotalTaxRate, 2)}%";
            }
        }
    }
}
