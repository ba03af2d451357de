/*
 * Generates a run of dated, recurring quotes for one project. Each quote is filled either from a
 * saved BOM copy or from a duplicate of an existing option, and can then become a processed order.
 * On load the control fills the frequency list and three sets of lookups in parallel, then reacts
 * to edits by recomputing the read-only end date and by moving validation rules between inputs
 * that exclude each other. btnCreateOrders_Click walks the requested count, taking each period
 * from GetQuoteDates and rebuilding option trees from XML through the paste mappers. When orders
 * are wanted it also uses MapQuoteToOrder and the order repository. The project, workspace and
 * main form passed to the constructor are shared state that the click handler changes in place and
 * refreshes at the end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using mirevik.Project.Modules.BOM;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;

namespace mirevik.Project.Modules.BOM
{
    public partial class ctlCreateRecurringQuotes : XtraUserControl
    {
        /// <summary>
        /// Project whose quotes, orders, job number and order count are changed in place by the
        /// create run.
        /// </summary>
        private EMProject ParentProject;
        /// <summary>
        /// Workspace that receives pasted options and is reloaded after the run, so the BOM view
        /// shows the new quotes.
        /// </summary>
        private EMBOMWorkspace BOMWorkspace;
        /// <summary>
        /// Pricing type used for new quotes and for pasted options that don't carry their own;
        /// fixed once in the constructor.
        /// </summary>
        private readonly string PriceType;
        /// <summary>
        /// Tax code handed to order processing; falls back to the literal "Non" when the configured
        /// non-taxable code is null or empty.
        /// </summary>
        private readonly string TaxCode = string.IsNullOrEmpty(Functions.DefNonTaxableTaxCode) ? "Non" : Functions.DefNonTaxableTaxCode; 
        /// <summary>
        /// Read from the current user when the control is built, so a later change to that user
        /// setting isn't seen by this instance.
        /// </summary>
        private readonly bool Canadian = em7User.CurrentUser.UseGST;
        /// <summary>
        /// True only when the user's CustomizationType equals 2; passed only to line-item order
        /// processing, not to the by-phase path.
        /// </summary>
        private readonly bool PoolDealer = em7User.CurrentUser.CustomizationType == 2;
        /// <summary>
        /// Main form that is told the project became a job and is asked to refresh its order list
        /// after orders are added.
        /// </summary>
        private ProjectMainForm ProjectMainForm;

        /// <summary>
        /// Needs a project with Company and CorporateDivision loaded, because the load path
        /// dereferences both directly.
        /// </summary>
        public ctlCreateRecurringQuotes(EMProject parentProject, EMBOMWorkspace workspace, string priceType, ProjectMainForm projectMainForm)
        {
            InitializeComponent();
            this.ParentProject = parentProject;
            this.BOMWorkspace = workspace;
            this.ProjectMainForm = projectMainForm;
            // A null or empty price type becomes "Discount From List", so PriceType is never empty
            // downstream.
            this.PriceType = string.IsNullOrEmpty(priceType) ? "Discount From List" : priceType;
            // Order fields start hidden; chkCreateOrders_CheckedChanged shows them and adds their
            // required rules only when orders are requested.
            this.layoutGroupOrderDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Async void because it is an event handler, so an exception from any loader is raised on
        /// the UI thread rather than returned to a caller.
        /// </summary>
        private async void ctlCreateReoccuringQuotes_Load(object sender, EventArgs e)
        {
            // These six strings must match the case labels in GetQuoteDates and
            // GetQuoteCreationEndDate exactly. Both methods switch on cboFrequency.Text and throw
            // on anything else.
            this.cboFrequency.Properties.Items.AddRange(new[] { "Weekly", "Bi-Weekly", "Monthly", "Quarterly", "Semi-Annual", "Annual" });

            // Each of the three loaders opens its own EMDataContext, so they can run concurrently
            // without sharing one context across awaits.
            await Task.WhenAll(
                this.LoadBOMTemplates(),
                this.LoadQuoteTemplates(),
                this.LoadOrderDropDowns()
            );

            // Load default terms of sale from the bill-to company
            this.cboTermsofSale.EditValue = this.ParentProject.Company.BillTo != null
                ? this.ParentProject.Company.BillTo.DefaultTermsOfSale?.Trim()
                : this.ParentProject.Company.DefaultTermsOfSale?.Trim();

            // Columns for the existing-option picker: the option name plus its total sell price,
            // headed "Sell Price".
            LookUpColumnInfo[] optCols = new[]
            {
                new LookUpColumnInfo("Name"),
                new LookUpColumnInfo("TotalSellPrice", "Sell Price")
            };
            // Only options flagged Current are offered; the lookup keys on ID and shows Name.
            subs.LoadDevExpressDropDown(this.cboExistingOption, this.BOMWorkspace.Options.Where(o => o.Current).ToList(), optCols, "ID", "Name");
        }

        /// <summary>
        /// Fills the BOM template lookup from saved copy-paste records of the BOMOption kind;
        /// PasteFromCopiedBOM later reads those records back.
        /// </summary>
        private async Task LoadBOMTemplates()
        {
            using (var context = new EMDataContext())
            {
                var pasteRepo = new EMUserCopyPasteRepository(context);
                // Filtered by the DragRecordType.BOMOption name as a string, which matches the
                // only copy type PasteFromCopiedBOM handles.
                var bomTemps = await pasteRepo.GetAllForDropdown(DragRecordType.BOMOption.ToString());

                LookUpColumnInfo[] dispCols = new[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("Description"),
                    new LookUpColumnInfo("CreateDate")
                };
                // The lookup is bound inside the using block, before the context that produced the
                // rows is disposed.
                subs.LoadDevExpressDropDown(this.cboBOMTemplate, bomTemps, dispCols, "ID", "Name");
            }
        }

        private async Task LoadQuoteTemplates()
        {
            using (var context = new EMDataContext())
            {
                var quoteRepo = new EMQuoteSettingsTemplateRepository(context);
                // Template rows supply Name and IsDealerDefault; the latter is shown under the
                // heading "Default".
                var qTemps = await quoteRepo.GetAllForDropDown();

                LookUpColumnInfo[] dispCols = new[]
                {
                    new LookUpColumnInfo("Name"),
                    new LookUpColumnInfo("IsDealerDefault", "Default")
                };

                subs.LoadDevExpressDropDown(this.cboQuoteTemplates, qTemps, dispCols, "ID", "Name");
            }
        }

        /// <summary>
        /// Fetches five named drop-down lists in one repository call, then binds each combo to its
        /// entry by list name.
        /// </summary>
        private async Task LoadOrderDropDowns()
        {
            var dropDownDataDict = new Dictionary<string, EMDropDownListItemData>();
            using (var context = new EMDataContext())
            {
                // These names are the dictionary keys read below; renaming one here means changing
                // the matching ConfigureDevXDropDownFromDictionary call too.
                string[] listNames = { "Order Types", "Contract Types", "Ship Via", "Project Order Status", "Terms of Sale" };

                var dropRepo = new EMDropDownValues(context);
                // Values are scoped to ParentProject.CorporateDivision.ID, so each division gets
                // its own list contents.
                dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(
                    listNames,
                    this.ParentProject.CorporateDivision.ID
                );

                subs.ConfigureDevXDropDownFromDictionary(this.cboOrderType, "Order Types", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(this.cboContractType, "Contract Types", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(this.cboShipVia, "Ship Via", dropDownDataDict);
                subs.ConfigureDevXDropDownFromDictionary(this.cboOrderStatus, "Project Order Status", dropDownDataDict);
                // Terms of Sale is bound here, and the load handler assigns its default value only
                // after awaiting this method.
                subs.ConfigureDevXDropDownFromDictionary(this.cboTermsofSale, "Terms of Sale", dropDownDataDict);
            }
        }

        /// <summary>
        /// Creates a new attached project job number if none is available.
        /// </summary>
        private async Task HandleProjectJobNumber(EMDataContext context)
        {
            // Runs only while the project has no job number, so later runs keep the number
            // assigned first.
            if (string.IsNullOrEmpty(this.ParentProject.JobNumber))
            {
                // With ProjectAsJob off, a new number comes from the order repository; with it on,
                // the project ID itself becomes the job number.
                if (!Functions.ProjectAsJob)
                {
                    var orderRepo = new EMOrderRepository(context);
                    int newLogNumber = await orderRepo.AssignNextJobNumberManualAsync();

                    // The job number is stored as the text form of the integer returned.
                    this.ParentProject.JobNumber = (newLogNumber).ToString();
                }
                else this.ParentProject.JobNumber = this.ParentProject.ID.ToString();

                this.ParentProject.JobNumber = this.ParentProject.JobNumber;
                // The book date is the local time just before the first order of the run is
                // created.
                this.ParentProject.JobBookDate = DateTime.Now;
                // Flags the main form so it treats the project as a job from here on.
                this.ProjectMainForm.IsJob = true;
            }
        }

        /// <summary>
        /// Validates and confirms first. Then, for each requested period, it creates a quote, fills
        /// it with one option, rebuilds its items and, when chkCreateOrders is checked, maps, saves
        /// and processes an order. All repository work in the loop shares one EMDataContext. The
        /// finally block restores the buttons and progress bar even on failure, but the success
        /// message and form close run only when no exception escapes.
        /// </summary>
        private async void btnCreateOrders_Click(object sender, EventArgs e)
        {
            // Make sure that everything is validated correctly by DevEpress
            if (!this.dxValidationProvider1.Validate()) return;

            // Confirm Order Creation
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Are you sure you would like to create {this.txtNumberOfQuotes.Value} new quotes?", "Confirm Order Count", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // Control Progress Bar and disable buttons
            this.btnCancel.Enabled = false;
            // Disabling both buttons blocks a second run, and closing the form, while awaits are
            // in flight.
            this.btnCreateOrders.Enabled = false;
            // The progress row is hidden in the designer and made visible only for the duration of
            // the run.
            this.layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // The cast expects the lookup's edit value to be the selected template object; its
                // ID is then used to reload a full copy from the database.
                var quoteTemp = this.cboQuoteTemplates.EditValue as EMQuoteSettingsTemplate;
                using (var context = new EMDataContext())
                {
                    #region Repositories/Data Retreval

                    var quoteRepo = new EMQuoteRepository(context);
                    var orderRepo = new EMOrderRepository(context);
                    // The reloaded template is modified below and reused for every quote in the
                    // loop, so all quotes share the same terms and prepared-for contact.
                    var selectedQTemp = await new EMQuoteSettingsTemplateRepository(context).GetAsync(quoteTemp.ID);
                    // Picks the project's contact with PrimaryContact == 1 and builds "First Last"
                    // from the trimmed names; the result is null when there is no such contact.
                    var contactName = await context.ProjectContacts
                        .AsNoTracking()
                        .Where(c => c.ProjectId == this.ParentProject.ID && c.PrimaryContact == 1)
                        .Select(c => c.Contact.FirstName.Trim() + " " + c.Contact.LastName.Trim())
                        .FirstOrDefaultAsync();
                    // Uses the combo's display text, not its edit value, so the quote carries the
                    // terms exactly as shown to the user.
                    selectedQTemp.TermsOfSale = this.cboTermsofSale.Text;
                    selectedQTemp.PreparedFor = contactName;


                    #endregion

                    // Create Each Quote
                    for (int i = 0; i < this.txtNumberOfQuotes.Value; i++)
                    {
                        // Create Project Job Number if needed
                        if (i == 0 && this.chkCreateOrders.Checked) await this.HandleProjectJobNumber(context);

                        // Progress Bar
                        this.progBar.Text = $"Creating Quote {i + 1} of {this.txtNumberOfQuotes.Value}...";
                        // Refresh forces the label to repaint between awaits, so each step shows
                        // while the loop runs on the UI thread.
                        this.progBar.Refresh();

                        // Create New Quote
                        // Get Quote Dates and Names
                        (DateTime quoteStartDate, DateTime quoteEndDate) = this.GetQuoteDates(i);
                        // With appending on, the third weekly quote from start day D is named
                        // "Name (start - end)" in MM/dd/yyyy, where start is D+14 and end is D+20;
                        // with it off, the plain text is used.
                        string quoteCreateName = this.chkQuoteAppendDates.Checked ? $"{this.txtQuoteName.Text} ({quoteStartDate:MM/dd/yyyy} - {quoteEndDate:MM/dd/yyyy})" : this.txtQuoteName.Text;
                        // Option and phase names follow the same rule with their own check boxes;
                        // they go to the paste or duplicate step below, not to the quote.
                        string optionCreateName = this.chkOptionAppendDates.Checked ? $"{this.txtOptionName.Text} ({quoteStartDate:MM/dd/yyyy} - {quoteEndDate:MM/dd/yyyy})" : this.txtOptionName.Text;
                        string phaseCreateName = this.chkPhaseAppendDates.Checked ? $"{this.txtPhaseName.Text} ({quoteStartDate:MM/dd/yyyy} - {quoteEndDate:MM/dd/yyyy})" : this.txtPhaseName.Text;

                        // Create Quote
                        var quote = await quoteRepo.CreateNewBaseQuoteAsync(this.ParentProject, this.PriceType, selectedQTemp, quoteCreateName);

                        // Create New Base Option and Add to Quote
                        this.progBar.Text = $"Creating Option {i + 1} of {this.txtNumberOfQuotes.Value}...";
                        // Each step label shows the one-based index against the requested total.
                        this.progBar.Refresh();
                        // A BOM template wins when both lookups hold a value; when neither does,
                        // the quote is rebuilt with no option added.
                        if (this.cboBOMTemplate.EditValue != null)
                        {
                            // The lookup row is an EMUserCopyPasteBOM; only its ID is needed to
                            // load the stored copy.
                            int copyID = (this.cboBOMTemplate.EditValue as EMUserCopyPasteBOM).ID;
                            // The stored copy is loaded again on every iteration, so each quote
                            // parses its own XML.
                            var bomBlob = new clsCopyandPasteBOM(copyID);
                            await this.PasteFromCopiedBOM(bomBlob, quote, optionCreateName, phaseCreateName);
                        }
                        else if (this.cboExistingOption.EditValue != null)
                        {
                            // The existing-option path duplicates the whole option tree under the
                            // period's names, then attaches the copy to the new quote.
                            var existOption = this.cboExistingOption.EditValue as EMOption;
                            var optRepo = new EMOptionRepository(context);

                            var copiedOption = await optRepo.DuplicateEntireOptionAsync(existOption.ID, optionCreateName, phaseCreateName);

                            // Attaching comes after duplication, so the copy and its children are
                            // linked to the quote created in this iteration.
                            await optRepo.AddOptionAndChildrenToQuoteAsync(copiedOption, quote.ID);
                        }

                        // Rebuild Quote
                        await quoteRepo.RebuildQuoteItemsAsync(quote);

                        // Process Order If Applicable
                        if (this.chkCreateOrders.Checked)
                        {
                            // Create New Order and Map Quote to it
                            this.progBar.Text = $"Creating Order for Quote {i + 1} of {this.txtNumberOfQuotes.Value}...";
                            this.progBar.Refresh();

                            // Order dates come from the same period as the names: the book date is
                            // the period start and expected completion is the period end.
                            var order = this.MapQuoteToOrder(quote, quoteStartDate, quoteEndDate);

                            // Save New Order
                            await orderRepo.SaveOrderAsync(order);

                            // Process Order
                            EMOrder processedOrder = new EMOrder();
                            // The radio value "LineItem" selects line-item processing, which also
                            // takes the pool-dealer flag, the ignore-zero choice and a final
                            // false. Any other value, which in the designer can only be "Phase",
                            // processes by phase with fewer inputs.
                            if (this.radioProcessBy.EditValue?.ToString() == "LineItem")
                            {
                                processedOrder = await orderRepo.ProcessOrderAsync(order, quote, this.ParentProject, this.Canadian,
                                    this.PoolDealer, this.TaxCode, this.chkIgnoreZero.Checked, false);
                            }
                            else
                            {
                                processedOrder = await orderRepo.ProcessOrderByPhase(order, quote, this.ParentProject, this.Canadian,
                                   this.TaxCode);
                            }

                            // Add Processed Order to Project
                            this.ParentProject.Orders.Add(processedOrder);
                            // The count is raised alongside Orders.Add, so the project's order
                            // total tracks each processed order.
                            this.ParentProject.NumberOfOrders += 1;
                        }
                    }
                }

                #region Rebuild BOM Workspace and Order list if Items were added

                // Runs after the context is disposed; reloading the workspace brings in the
                // options pasted or attached during the loop.
                this.progBar.Text = "Refreshing BOM...";
                this.progBar.Refresh();
                await this.BOMWorkspace.LoadOptionsPhasesBOMsPartsAsync();
                if (this.chkCreateOrders.Checked)
                {
                    this.progBar.Text = "Refreshing Orders...";
                    this.progBar.Refresh();
                    // The main form is told an order was added, with 0 passed for the order
                    // argument, and refreshes its list once for the whole run.
                    this.ProjectMainForm.OrderAddDeleteUpdate(this, 0, "Add");
                }
                #endregion
            }
            finally
            {
                // Restored in finally, so a failed run leaves the form usable with the progress
                // bar hidden again.
                this.btnCancel.Enabled = true;
                this.btnCreateOrders.Enabled = true;
                this.layoutItemProgBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


            // Reached only on success; on failure the exception propagates out of this async void
            // handler after the finally block has run.
            XtraMessageBox.Show("Quotes Created Succesfully!");
            // Closes the hosting form, which the control expects to sit on.
            this.ParentForm.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the hosting form without saving; the button is disabled while a create run is
            // in progress.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Returns the start and end of zero-based period orderIndex, counted from midnight of the
        /// start date. The month-based cases compute both ends from the original start rather than
        /// chaining, so AddMonths clamping doesn't drift. For example, a start on the 31st gives a
        /// second period starting on the last day of a 30-day month, and a third back on the 31st
        /// where the month has one.
        /// </summary>
        private (DateTime StartDate, DateTime EndDate) GetQuoteDates(int orderIndex)
        {
            // The time of day is dropped, so every period starts at midnight.
            var baseDate = this.dtStartDate.DateTime.Date;
            DateTime endDate;
            switch (this.cboFrequency.Text)
            {
                case "Weekly":
                    // Weekly: period i starts 7·i days after the start and ends 6 days later, so
                    // index 2 from day D runs from D+14 to D+20.
                    baseDate = baseDate.AddDays(orderIndex * 7);
                    endDate = baseDate.AddDays(6);
                    break;

                case "Bi-Weekly":
                    // Bi-weekly: index 1 from day D runs from D+14 to D+27.
                    baseDate = baseDate.AddDays(orderIndex * 14);
                    endDate = baseDate.AddDays(13);
                    break;

                case "Monthly":
                    // The end is computed before baseDate moves, because both must be offsets of
                    // the original start. From the 15th, index 0 ends on the 14th of the next
                    // month, and index 1 runs from the 15th of the next month to the 14th of the
                    // month after.
                    endDate = baseDate.AddMonths(orderIndex + 1).AddDays(-1);
                    baseDate = baseDate.AddMonths(orderIndex);
                    break;

                case "Quarterly":
                    // Quarterly: index i covers months 3i up to 3i+3 from the start, ending the
                    // day before the next quarter begins.
                    endDate = baseDate.AddMonths(orderIndex * 3 + 3).AddDays(-1);
                    baseDate = baseDate.AddMonths(orderIndex * 3);
                    break;

                case "Semi-Annual":
                    // Semi-annual follows the same pattern with six-month steps.
                    endDate = baseDate.AddMonths(orderIndex * 6 + 6).AddDays(-1);
                    baseDate = baseDate.AddMonths(orderIndex * 6);
                    break;

                case "Annual":
                    // Annual: from a start on the 1st of a month, index 0 ends on the last day of
                    // the previous month one year later.
                    endDate = baseDate.AddYears(orderIndex + 1).AddDays(-1);
                    baseDate = baseDate.AddYears(orderIndex);
                    break;

                default:
                    // Any other text, including an empty selection, raises here; validation
                    // requires a frequency, and DisableTextEditor keeps free text out.
                    throw new InvalidOperationException("Unknown frequency.");
            }

            // Add Extra Day lengthens every period's end by one day, so adjacent periods then
            // share a boundary date; starts are unaffected.
            if (this.chkAddDay.Checked) endDate = endDate.AddDays(1);

            return (baseDate, endDate);
        }
        /// <summary>
        /// Builds an unsaved order for one quote and period; the caller saves it and then hands it
        /// to processing.
        /// </summary>
        private EMOrder MapQuoteToOrder(EMQuote quote, DateTime startDate, DateTime endDate)
        {
            // Bill-to falls back from the quote's, to the company's bill-to, to the company
            // itself, so BillTo is set whenever the project has a company.
            var billTo = quote.BillTo
                ?? this.ParentProject.Company.BillTo
                ?? this.ParentProject.Company;

            // Booking credit is taken from the quote's total sale price at mapping time, after the
            // caller has already rebuilt the quote's items; status, type, ship-via and contract
            // type use the combos' display text.
            var order = new EMOrder()
            {
                ProjectID = this.ParentProject.ID,
                ProjectQuoteID = quote.ID,
                Quote = quote,
                Name = quote.Name,
                OrderBookDate = startDate,
                ExpectedComplete = endDate,
                CreateDate = DateTime.Now,
                CreatedBy = Globals.LoggedInUser,
                BookingCredit = quote.TotalSalePrice,
                AllProductReceived = false,
                RequiresInstall = this.ParentProject.RequiresInstallation,
                AutomationsOn = this.ParentProject.UseAutomations,
                UseForPortfolio = false,
                BillTo = billTo,
                CompanyId = quote.BillToID,
                Complete = false,
                ParentProject = this.ParentProject,
                TermsOfSale = quote.TermsOfSale,
                Status = this.cboOrderStatus.Text,
                OrderType = this.cboOrderType.Text,
                ShipVia = this.cboShipVia.Text,
                ContractType = this.cboContractType.Text,
                CustomerPO = this.txtCustomerPO.Text
            };

            return order;
        }

        #region Validation
        /// <summary>
        /// Computes the last day covered by all requested quotes, shown in the read-only dtEndDate.
        /// For three weekly quotes from day D it gives D+21−1 = D+20, the same end GetQuoteDates
        /// returns for index 2; with Add Extra Day checked it gives D+21.
        /// </summary>
        private DateTime GetQuoteCreationEndDate()
        {
            // A zero or negative count throws; both callers return early on that case before
            // calling.
            if (txtNumberOfQuotes.Value <= 0)
                throw new ArgumentOutOfRangeException("Order count must be greater than zero.");

            // The count is truncated to int; the spin editor's N00 mask and IsFloatValue false
            // keep it whole.
            int count = (int)txtNumberOfQuotes.Value;
            // Unlike GetQuoteDates, this keeps the time of day of the picked start.
            DateTime start = dtStartDate.DateTime;
            DateTime endDate;
            // These labels must stay in step with GetQuoteDates, so the displayed end matches the
            // last generated period.
            switch (this.cboFrequency.Text)
            {
                case "Weekly":
                    endDate = start.AddDays(7 * count);
                    break;
                case "Bi-Weekly":
                    endDate = start.AddDays(14 * count);
                    break;
                case "Monthly":
                    // Monthly with count 3 from the 15th gives the 15th three months on;
                    // subtracting a day below gives the 14th.
                    endDate = start.AddMonths(count);
                    break;
                case "Quarterly":
                    endDate = start.AddMonths(3 * count);
                    break;
                case "Semi-Annual":
                    endDate = start.AddMonths(6 * count);
                    break;
                case "Annual":
                    endDate = start.AddYears(count);
                    break;
                default:
                    throw new ArgumentException("A valid frequency must be selected.");
            }

            // Add Extra Day is applied by skipping the minus-one step, which gives the same end as
            // GetQuoteDates with the check box on.
            if (!chkAddDay.Checked)
                endDate = endDate.AddDays(-1);

            return endDate;
        }
        /// <summary>
        /// Makes order type and status required only while orders are being created; passing null
        /// removes the rule, so hidden fields don't block validation.
        /// </summary>
        private void SetOrderValidation(bool enabled)
        {
            if (enabled)
            {
                // One rule instance is shared by both combos.
                var rule = new ConditionValidationRule
                {
                    ConditionOperator = ConditionOperator.IsNotBlank,
                    ErrorText = "This field is required.",
                    ErrorType = ErrorType.Critical
                };

                this.dxValidationProvider1.SetValidationRule(this.cboOrderType, rule);
                this.dxValidationProvider1.SetValidationRule(this.cboOrderStatus, rule);
            }
            else
            {
                this.dxValidationProvider1.SetValidationRule(this.cboOrderType, null);
                this.dxValidationProvider1.SetValidationRule(this.cboOrderStatus, null);
            }
        }

        #endregion

        #region UI and Input Handling
        /// <summary>
        /// On leaving the quote name, copies it into option and phase names that are still empty;
        /// names the user has already typed are kept.
        /// </summary>
        private void txtQuoteName_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.txtQuoteName.Text) && string.IsNullOrEmpty(this.txtOptionName.Text))
                this.txtOptionName.Text = this.txtQuoteName.Text;
            if (!string.IsNullOrEmpty(this.txtQuoteName.Text) && string.IsNullOrEmpty(this.txtPhaseName.Text))
                this.txtPhaseName.Text = this.txtQuoteName.Text;
        }
        /// <summary>
        /// Recomputes the end date when the count changes; without a start date it warns and leaves
        /// the end date as it was.
        /// </summary>
        private void txtNumberOfQuotes_EditValueChanged(object sender, EventArgs e)
        {
            if (this.dtStartDate.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a start date first.", "Start Date Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Zero or negative counts leave the end date unchanged instead of reaching the throw
            // in GetQuoteCreationEndDate.
            if (txtNumberOfQuotes.Value <= 0) return;
            // GetQuoteCreationEndDate throws when no frequency is selected, so the frequency needs
            // to be chosen before the count.
            this.dtEndDate.DateTime = this.GetQuoteCreationEndDate();
        }
        /// <summary>
        /// Recomputes the end date from the new start when a positive count is already set.
        /// </summary>
        private void dtStartDate_EditValueChanged(object sender, EventArgs e)
        {
            if (txtNumberOfQuotes.Value <= 0) return;
            this.dtEndDate.DateTime = this.GetQuoteCreationEndDate();
        }
        /// <summary>
        /// Shifts the shown end date by one day to match the check box rather than recomputing it;
        /// a later recompute through GetQuoteCreationEndDate already includes the extra day.
        /// </summary>
        private void chkAddDay_EditValueChanged(object sender, EventArgs e)
        {
            // There is nothing to shift until an end date has been computed.
            if (this.dtEndDate.EditValue == null) return;
            if (this.chkAddDay.Checked) this.dtEndDate.DateTime = this.dtEndDate.DateTime.AddDays(1);
            else this.dtEndDate.DateTime = this.dtEndDate.DateTime.AddDays(-1);
        }
        /// <summary>
        /// Shows or hides the order details group and adds or removes the order required rules with
        /// it, keeping the two in step.
        /// </summary>
        private void chkCreateOrders_CheckedChanged(object sender, EventArgs e)
        {
            bool enabled = this.chkCreateOrders.Checked;
            this.layoutGroupOrderDetails.Visibility = enabled ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            SetOrderValidation(enabled);
        }
        /// <summary>
        /// Makes the existing option and the BOM template exclusive. Choosing an option disables
        /// the template lookup and moves the required rule onto the option; clearing it re-enables
        /// the template lookup and makes that one required.
        /// </summary>
        private void cboExistingOption_EditValueChanged(object sender, EventArgs e)
        {
            // A new rule object is built on each change, so each swap attaches a fresh rule.
            var existingRule = new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorText = "This field is required.",
                ErrorType = ErrorType.Critical
            };

            if (this.cboExistingOption.EditValue != null)
            {
                this.cboBOMTemplate.Enabled = false;
                dxValidationProvider1.SetValidationRule(this.cboExistingOption, existingRule);
                dxValidationProvider1.SetValidationRule(this.cboBOMTemplate, null);
            }
            else
            {
                this.cboBOMTemplate.Enabled = true;
                dxValidationProvider1.SetValidationRule(this.cboExistingOption, null);
                dxValidationProvider1.SetValidationRule(this.cboBOMTemplate, existingRule);
            }
        }
        /// <summary>
        /// Mirrors cboExistingOption_EditValueChanged with the roles swapped, so in normal use only
        /// one of the two sources holds a value.
        /// </summary>
        private void cboBOMTemplate_EditValueChanged(object sender, EventArgs e)
        {
            var copyRule = new ConditionValidationRule
            {
                ConditionOperator = ConditionOperator.IsNotBlank,
                ErrorText = "This field is required.",
                ErrorType = ErrorType.Critical
            };

            if (this.cboBOMTemplate.EditValue != null)
            {
                this.cboExistingOption.Enabled = false;
                dxValidationProvider1.SetValidationRule(this.cboBOMTemplate, copyRule);
                dxValidationProvider1.SetValidationRule(this.cboExistingOption, null);
            }
            else
            {
                this.cboExistingOption.Enabled = true;
                dxValidationProvider1.SetValidationRule(this.cboBOMTemplate, null);
                dxValidationProvider1.SetValidationRule(this.cboExistingOption, copyRule);
            }
        }
        #endregion

        #region BOM Paste Functions
        /// <summary>
        /// Rebuilds the option tree stored in a copy record's XML and pastes it into the given
        /// quote under the given option and phase names. Only the BOMOption copy type is handled;
        /// other types do nothing.
        /// </summary>
        public async Task PasteFromCopiedBOM(clsCopyandPasteBOM copyObj, EMQuote quote, string optName, string phaseName)
        {
            // Lookup for any SIF parts in this BOM copy to get converted.
            var newSifLookup = new Dictionary<int, sifPartImportID>();
            // LoadXml throws XmlException on malformed text, which ends the whole create run.
            XmlDocument xmDoc = new XmlDocument();
            xmDoc.LoadXml(copyObj.XMLString);

            switch (copyObj.CopyType)
            {
                case DragRecordType.BOMOption:
                    {
                        // Paste in as new option (ID = 0) and fill phases and bom and parts.
                        var newOptions = new List<ProjectOptions>();
                        // Options are read from "CopiedBillOfMaterials/Option" in document order
                        // and are pasted in that order.
                        foreach (XmlNode OptNode in xmDoc.SelectNodes("CopiedBillOfMaterials/Option"))
                        {
                            if (OptNode.Name == "Option")
                            {
                                // The copy's own PricingType is used only when the copy says so
                                // and the element is non-empty after trimming; otherwise the
                                // control's PriceType applies.
                                string priceType = (!copyObj.UsePricingTypeFromCopy || string.IsNullOrEmpty(OptNode.SelectSingleNode("PricingType")?.InnerText.Trim()))
                                    ? this.PriceType
                                    : OptNode.SelectSingleNode("PricingType")?.InnerText.Trim();

                                var opt = MapCopiedOption(OptNode, priceType, optName, phaseName);
                                newOptions.Add(opt);
                            }
                        }

                        // Extract SIF Parts
                        foreach (XmlNode sifNode in xmDoc.SelectNodes("CopiedBillOfMaterials/sifPartImportID"))
                        {
                            // sifImportID must hold a valid integer. The lookup maps each old
                            // import ID to its rebuilt record, and a repeated ID keeps the last
                            // record read.
                            int oldId = Convert.ToInt32(sifNode.SelectSingleNode("sifImportID").InnerText);
                            var sifPart = MapCopiedSIFParts(sifNode);
                            newSifLookup[oldId] = sifPart;
                        }

                        // The workspace receives the options, the SIF lookup, the target quote and
                        // the project the copy came from, and does the saving.
                        await this.BOMWorkspace.PasteOptionFromClipboard(newOptions, newSifLookup, quote.ID, quote, copyObj.ProjectID);
                        break;
                    }
            }

        }
        /// <summary>
        /// Starts a new option owned by the current project and user, then copies the known child
        /// elements; unknown elements are ignored.
        /// </summary>
        private ProjectOptions MapCopiedOption(XmlNode OptNode, string priceType, string optName, string phaseName)
        {
            var opt = new ProjectOptions
            {
                ProjectId = this.ParentProject.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PricingType = priceType,
                Phases = new List<ProjectPhases>()
            };

            foreach (XmlNode OptNodeChild in OptNode.ChildNodes)
            {
                switch (OptNodeChild.Name)
                {
                    case "OptionName":
                        // The stored option name is discarded in favour of the name built for this
                        // period.
                        opt.OptionName = optName;
                        break;
                    case "MostLikelyOption":
                        // There is no empty-text guard here, so an empty MostLikelyOption throws
                        // FormatException, unlike the nullable fields that map empty text to null.
                        opt.MostLikelyOption = Convert.ToInt16(OptNodeChild.InnerText);
                        break;
                    case "NotCurrentVersion":
                        opt.NotCurrentVersion = (OptNodeChild.InnerText != "") ? Convert.ToInt16(OptNodeChild.InnerText) : (short?)null;
                        break;
                    case "RowHeight":
                        opt.RowHeight = (OptNodeChild.InnerText != "") ? Convert.ToInt16(OptNodeChild.InnerText) : (short?)null;
                        break;
                    case "OptionItem":
                        opt.OptionalItem = (OptNodeChild.InnerText != "") ? Convert.ToInt16(OptNodeChild.InnerText) : (short?)null;
                        break;
                    case "Picture":
                        // Picture text is decoded as base64; invalid base64 throws
                        // FormatException.
                        opt.Picture = Convert.FromBase64String(OptNodeChild.InnerText);
                        break;
                    case "SpecialTax":
                        opt.SpecialTax = (OptNodeChild.InnerText != "") ? Convert.ToDecimal(OptNodeChild.InnerText) : (decimal?)null;
                        break;
                    case "OptSort":
                        opt.OptSort = OptNodeChild.InnerText;
                        break;
                    case "Phases":
                        // Map Phases, each named with the given phase name
                        foreach (XmlNode PhaseNode in OptNodeChild.ChildNodes)
                        {
                            // Only Phase elements become phases, and each gets the same period
                            // phase name.
                            if (PhaseNode.Name == "Phase")
                            {
                                var phase = MapCopiedPhases(PhaseNode, phaseName);
                                opt.Phases.Add(phase);
                            }
                        }
                        break;
                }
            }

            return opt;
        }
        /// <summary>
        /// Builds a phase for the current project and user from a Phase element, replacing its name
        /// and collecting its BOM elements in order.
        /// </summary>
        private ProjectPhases MapCopiedPhases(XmlNode PhaseNode, string phaseName)
        {
            var phase = new ProjectPhases
            {
                ProjectId = this.ParentProject.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                BOMs = new List<ProjectBom>()
            };

            foreach (XmlNode PhaseNodeChild in PhaseNode.ChildNodes)
            {
                switch (PhaseNodeChild.Name)
                {
                    case "PhaseName":
                        phase.PhaseName = phaseName;
                        break;
                    case "StartDate":
                        // Convert.ToDateTime and the numeric conversions here use the current
                        // culture, so copies written under another date or decimal format may
                        // parse differently or throw.
                        phase.StartDate = (PhaseNodeChild.InnerText != "") ? Convert.ToDateTime(PhaseNodeChild.InnerText) : (DateTime?)null;
                        break;
                    case "InstallersDay":
                        phase.InstallersDay = (PhaseNodeChild.InnerText != "") ? Convert.ToDouble(PhaseNodeChild.InnerText) : (double?)null;
                        break;
                    case "Days":
                        phase.Days = (PhaseNodeChild.InnerText != "") ? Convert.ToDouble(PhaseNodeChild.InnerText) : (double?)null;
                        break;
                    case "Description":
                        phase.Description = PhaseNodeChild.InnerText;
                        break;
                    case "rtfDescription":
                        phase.RtfDescription = PhaseNodeChild.InnerText;
                        break;
                    case "RowHeight":
                        phase.RowHeight = (PhaseNodeChild.InnerText != "") ? Convert.ToInt16(PhaseNodeChild.InnerText) : (short?)null;
                        break;
                    case "Picture":
                        phase.Picture = Convert.FromBase64String(PhaseNodeChild.InnerText);
                        break;
                    case "PhaseQty":
                        phase.PhaseQty = (PhaseNodeChild.InnerText != "") ? Convert.ToInt32(PhaseNodeChild.InnerText) : (int?)null;
                        break;
                    case "PhaseUOM":
                        phase.PhaseUom = PhaseNodeChild.InnerText;
                        break;
                    case "HTMLDescription":
                        phase.Htmldescription = PhaseNodeChild.InnerText;
                        break;
                    case "PhaseSort":
                        phase.PhaseSort = PhaseNodeChild.InnerText;
                        break;
                    case "AutoPartPhaseID":
                        phase.AutoPartPhaseId = (PhaseNodeChild.InnerText != "") ? Convert.ToInt32(PhaseNodeChild.InnerText) : (int?)null;
                        break;
                    case "BOMs":
                        // Only BOM elements under BOMs are mapped; anything else is skipped.
                        foreach (XmlNode BOMNode in PhaseNodeChild.ChildNodes)
                        {
                            if (BOMNode.Name == "BOM")
                            {
                                var bom = MapCopiedBOMs(BOMNode);
                                phase.BOMs.Add(bom);
                            }
                        }
                        break;
                }
            }

            return phase;
        }
        /// <summary>
        /// Maps one BOM element to a ProjectBom for the current project and user, including its
        /// items in document order.
        /// </summary>
        private ProjectBom MapCopiedBOMs(XmlNode BOMNode)
        {

            var bom = new ProjectBom
            {
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = this.ParentProject.ID,
                Items = new List<ProjectBomitems>()
            };

            foreach (XmlNode BOMNodeChild in BOMNode.ChildNodes)
            {
                switch (BOMNodeChild.Name)
                {
                    case "BOMName":
                        bom.Bomname = BOMNodeChild.InnerText;
                        break;
                    case "Starters":
                        // Starters, Adders and Rws have no empty guard and must hold valid numbers
                        // within Int16 range.
                        bom.Starters = Convert.ToInt16(BOMNodeChild.InnerText);
                        break;
                    case "Adders":
                        bom.Adders = Convert.ToInt16(BOMNodeChild.InnerText);
                        break;
                    case "Rws":
                        bom.Rws = Convert.ToInt16(BOMNodeChild.InnerText);
                        break;
                    case "RowHeight":
                        // Empty or missing text gives a null row height.
                        bom.RowHeight = !string.IsNullOrEmpty(BOMNodeChild.InnerText) ? Convert.ToInt16(BOMNodeChild.InnerText) : (short?)null;
                        break;
                    case "BOMItems":
                        foreach (XmlNode BOMItemNode in BOMNodeChild.ChildNodes)
                        {
                            if (BOMItemNode.Name == "BOMItem")
                            {
                                var bomItem = MapCopiedBOMItems(BOMItemNode);
                                bom.Items.Add(bomItem);
                            }
                        }
                        break;
                }
            }

            return bom;
        }
        /// <summary>
        /// Maps one BOMItem element, and its values convert in three ways. Unguarded fields
        /// (PartID, Qty, Qty2, CostEach, ListEach, CustomerDiscount, GSA, Commissionable, TaxRate,
        /// ProfitMargin) throw on empty text. Money-like fields such as Tax, Profit and PriceEa
        /// turn empty text into 0. The remaining fields turn empty text into null.
        /// </summary>
        private ProjectBomitems MapCopiedBOMItems(XmlNode BOMItemNode)
        {
            var bomItem = new ProjectBomitems
            {
                Finishes = new List<ProjectBomitemsSifOptions>()
            };

            if (BOMItemNode.Name == "BOMItem")
            {
                foreach (XmlNode BOMItemNodeChild in BOMItemNode.ChildNodes)
                {
                    switch (BOMItemNodeChild.Name)
                    {
                        case "PartNumber":
                            bomItem.PartNumber = BOMItemNodeChild.InnerText;
                            break;
                        case "Picture":
                            // Unlike option and phase pictures, an empty item picture becomes null
                            // instead of being decoded.
                            bomItem.Picture = BOMItemNodeChild.InnerText != "" ? Convert.FromBase64String(BOMItemNodeChild.InnerText) : null;
                            break;
                        case "PartID":
                            bomItem.PartId = Convert.ToInt32(BOMItemNodeChild.InnerText);
                            break;
                        case "CompanyID":
                            bomItem.CompanyId = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt32(BOMItemNodeChild.InnerText) : (int?)null;
                            break;
                        case "Qty":
                            bomItem.Qty = Convert.ToDouble(BOMItemNodeChild.InnerText);
                            break;
                        case "Qty2":
                            bomItem.Qty2 = Convert.ToDouble(BOMItemNodeChild.InnerText);
                            break;
                        case "InternalPartNumber":
                            bomItem.InternalPartNumber = BOMItemNodeChild.InnerText;
                            break;
                        case "Description":
                            bomItem.Description = BOMItemNodeChild.InnerText;
                            break;
                        case "UnitofMeasure":
                            bomItem.UnitofMeasure = BOMItemNodeChild.InnerText;
                            break;
                        case "WeightEach":
                            bomItem.WeightEach = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "CostEach":
                            bomItem.CostEach = Convert.ToDecimal(BOMItemNodeChild.InnerText);
                            break;
                        case "ListEach":
                            bomItem.ListEach = Convert.ToDecimal(BOMItemNodeChild.InnerText);
                            break;
                        case "CustomerDiscount":
                            bomItem.CustomerDiscount = Convert.ToDecimal(BOMItemNodeChild.InnerText);
                            break;
                        case "GSA":
                            bomItem.Gsa = Convert.ToDecimal(BOMItemNodeChild.InnerText);
                            break;
                        case "Discount":
                            // An empty discount becomes 0, not null.
                            bomItem.Discount = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : 0d;
                            break;
                        case "Commissionable":
                            bomItem.Commissionable = Convert.ToInt16(BOMItemNodeChild.InnerText);
                            break;
                        case "TaxRate":
                            bomItem.TaxRate = Convert.ToDouble(BOMItemNodeChild.InnerText);
                            break;
                        case "Tax":
                            bomItem.Tax = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "TaxedTotal":
                            bomItem.TaxedTotal = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "Profit":
                            bomItem.Profit = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "ProfitMargin":
                            bomItem.ProfitMargin = Convert.ToDouble(BOMItemNodeChild.InnerText);
                            break;
                        case "ProductType":
                            bomItem.ProductType = BOMItemNodeChild.InnerText;
                            break;
                        case "PartsCategory":
                            bomItem.PartsCategory = BOMItemNodeChild.InnerText;
                            break;
                        case "Adjustable":
                            bomItem.Adjustable = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "BookingCredit":
                            bomItem.BookingCredit = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "ShowOnQuote":
                            bomItem.ShowOnQuote = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "ManHours":
                            bomItem.ManHours = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "UseTaxRate":
                            bomItem.UseTaxRate = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "UseTax":
                            bomItem.UseTax = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0M;
                            break;
                        case "PriceEa":
                            bomItem.PriceEa = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0M;
                            break;
                        case "Markup":
                            bomItem.Markup = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "QtyMultiplyFactor":
                            bomItem.QtyMultiplyFactor = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "LineError":
                            // Convert.ToBoolean accepts "True" or "False" in any letter case;
                            // other non-empty text throws.
                            bomItem.LineError = (BOMItemNodeChild.InnerText != "") ? Convert.ToBoolean(BOMItemNodeChild.InnerText) : (bool?)null;
                            break;
                        case "CalculatePhase":
                            bomItem.CalculatePhase = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalculateOption":
                            bomItem.CalculateOption = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "MegaPart":
                            bomItem.MegaPart = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "UseWithAssembly":
                            bomItem.UseWithAssembly = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt32(BOMItemNodeChild.InnerText) : (int?)null;
                            break;
                        case "CalcQtyFromList":
                            bomItem.CalcQtyFromList = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromCost":
                            bomItem.CalcQtyFromCost = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromWeight":
                            bomItem.CalcQtyFromWeight = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromManhours":
                            bomItem.CalcQtyFromManhours = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromQty":
                            bomItem.CalcQtyFromQty = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "AutoPartID":
                            bomItem.AutoPartId = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt32(BOMItemNodeChild.InnerText) : (int?)null;
                            break;
                        case "MFGCode":
                            bomItem.Mfgcode = BOMItemNodeChild.InnerText;
                            break;
                        case "VendorCommission":
                            bomItem.VendorCommission = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "Cubes":
                            bomItem.Cubes = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "CalcQtyFromPrice":
                            bomItem.CalcQtyFromPrice = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromCubes":
                            bomItem.CalcQtyFromCubes = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "SifImportID":
                            bomItem.SifImportId = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt32(BOMItemNodeChild.InnerText) : (int?)null;
                            break;
                        case "Priority":
                            bomItem.Priority = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "PackagingTag":
                            bomItem.PackagingTag = BOMItemNodeChild.InnerText;
                            break;
                        case "BaseQty":
                            bomItem.BaseQty = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "CalcFromBaseQty":
                            bomItem.CalcFromBaseQty = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromSquareFoot":
                            bomItem.CalcQtyFromSquareFoot = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromSquareFootAdd":
                            bomItem.CalcQtyFromSquareFootAdd = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromLinealFoot":
                            bomItem.CalcQtyFromLinealFoot = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "CalcQtyFromLinealFootAdd":
                            bomItem.CalcQtyFromLinealFootAdd = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "AssociatedPartID":
                            bomItem.AssociatedPartId = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt32(BOMItemNodeChild.InnerText) : (int?)null;
                            break;
                        case "RoundToWholeNumber":
                            bomItem.RoundToWholeNumber = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "GSTTaxRate":
                            bomItem.GsttaxRate = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "PSTTaxRate":
                            bomItem.PsttaxRate = (BOMItemNodeChild.InnerText != "") ? Convert.ToDouble(BOMItemNodeChild.InnerText) : (double?)null;
                            break;
                        case "PNL_LBL":
                            bomItem.PnlLbl = BOMItemNodeChild.InnerText;
                            break;
                        case "HideOptions":
                            bomItem.HideOptions = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "VendorRef":
                            bomItem.VendorRef = BOMItemNodeChild.InnerText;
                            break;
                        case "UseProfitForVendorComission":
                            bomItem.UseProfitForVendorComission = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "LeadTime":
                            bomItem.LeadTime = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "SpecialTax":
                            bomItem.SpecialTax = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "Taxable":
                            bomItem.Taxable = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "FreightPartID":
                            bomItem.FreightPartId = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt32(BOMItemNodeChild.InnerText) : (int?)null;
                            break;
                        case "CalcFreightPerc":
                            bomItem.CalcFreightPerc = (BOMItemNodeChild.InnerText != "") ? Convert.ToDecimal(BOMItemNodeChild.InnerText) : 0m;
                            break;
                        case "CalcFreightUseCost":
                            bomItem.CalcFreightUseCost = (BOMItemNodeChild.InnerText != "") ? Convert.ToInt16(BOMItemNodeChild.InnerText) : (short?)null;
                            break;
                        case "ProductCategory":
                            bomItem.ProductCategory = BOMItemNodeChild.InnerText;
                            break;
                    }
                    // BOMItemOptions is handled after the switch because it holds child records
                    // rather than a single value.
                    if (BOMItemNodeChild.Name == "BOMItemOptions")
                    {
                        // Each BOMItemOption child becomes one finish, added in document order.
                        foreach (XmlNode sifNode in BOMItemNodeChild.SelectNodes("BOMItemOption"))
                        {
                            if (sifNode.Name == "BOMItemOption")
                            {
                                var sif = MapCopiedFinishes(sifNode);
                                bomItem.Finishes.Add(sif);
                            }
                        }
                    }
                }
            }

            return bomItem;
        }
        /// <summary>
        /// Maps one BOMItemOption element to a finish record; unknown child elements are ignored,
        /// and missing ones keep their defaults.
        /// </summary>
        private ProjectBomitemsSifOptions MapCopiedFinishes(XmlNode pSif)
        {
            var sif = new ProjectBomitemsSifOptions();

            if (pSif.Name == "BOMItemOption")
            {
                foreach (XmlNode sifNode in pSif.ChildNodes)
                {
                    switch (sifNode.Name)
                    {
                        case "OptionNumber":
                            sif.OptionNumber = sifNode.InnerText;
                            break;
                        case "OptionDescription":
                            sif.OptionDescription = sifNode.InnerText;
                            break;
                        case "OptionGroup":
                            sif.OptionGroup = sifNode.InnerText;
                            break;
                        case "error":
                            // The element name is lowercase "error"; empty or non-boolean text
                            // throws.
                            sif.Error = Convert.ToBoolean(sifNode.InnerText);
                            break;
                        case "Priority":
                            sif.Priority = (sifNode.InnerText != "") ? Convert.ToInt16(sifNode.InnerText) : (short?)null;
                            break;
                        case "OptionQty":
                            sif.OptionQty = (sifNode.InnerText != "") ? Convert.ToDouble(sifNode.InnerText) : (double?)null;
                            break;
                        case "OptionListPrice":
                            sif.OptionListPrice = (sifNode.InnerText != "") ? Convert.ToDecimal(sifNode.InnerText) : (decimal?)null;
                            break;
                        case "GroupCode":
                            sif.GroupCode = sifNode.InnerText;
                            break;
                    }
                }
            }

            return sif;
        }
        /// <summary>
        /// Builds a SIF import record for the current user with TempQQID set to 0, copying each
        /// recognised child element's text onto the property of the same name.
        /// </summary>
        private sifPartImportID MapCopiedSIFParts(XmlNode SIFNode)
        {
            var sif = new sifPartImportID
            {
                UserID = Globals.LoggedInUser.ID,
                TempQQID = 0 
            };

            // Enumerating the node itself walks its child nodes.
            foreach (XmlNode SIFNodeChild in SIFNode)
            {
                switch (SIFNodeChild.Name)
                {
                    case "PN":
                        sif.PN = SIFNodeChild.InnerText;
                        break;
                    case "PD":
                        sif.PD = SIFNodeChild.InnerText;
                        break;
                    case "PE":
                        sif.PE = SIFNodeChild.InnerText;
                        break;
                    case "ED":
                        sif.ED = SIFNodeChild.InnerText;
                        break;
                    case "TG":
                        sif.TG = SIFNodeChild.InnerText;
                        break;
                    case "T1":
                        sif.T1 = SIFNodeChild.InnerText;
                        break;
                    case "T2":
                        sif.T2 = SIFNodeChild.InnerText;
                        break;
                    case "T3":
                        sif.T3 = SIFNodeChild.InnerText;
                        break;
                    case "T4":
                        sif.T4 = SIFNodeChild.InnerText;
                        break;
                    case "T5":
                        sif.T5 = SIFNodeChild.InnerText;
                        break;
                    case "MC":
                        sif.MC = SIFNodeChild.InnerText;
                        break;
                    case "QT":
                        sif.QT = SIFNodeChild.InnerText;
                        break;
                    case "WT":
                        sif.WT = SIFNodeChild.InnerText;
                        break;
                    case "VO":
                        sif.VO = SIFNodeChild.InnerText;
                        break;
                    case "V1":
                        sif.V1 = SIFNodeChild.InnerText;
                        break;
                    case "V2":
                        sif.V2 = SIFNodeChild.InnerText;
                        break;
                    case "V3":
                        sif.V3 = SIFNodeChild.InnerText;
                        break;
                    case "PL":
                        sif.PL = SIFNodeChild.InnerText;
                        break;
                    case "LL":
                        sif.LL = SIFNodeChild.InnerText;
                        break;
                    case "SP":
                        sif.SP = SIFNodeChild.InnerText;
                        break;
                    case "BP":
                        sif.BP = SIFNodeChild.InnerText;
                        break;
                    case "MD":
                        sif.MD = SIFNodeChild.InnerText;
                        break;
                    case "PZ":
                        sif.PZ = SIFNodeChild.InnerText;
                        break;
                    case "TA":
                        sif.TA = SIFNodeChild.InnerText;
                        break;
                    case "CM":
                        sif.CM = SIFNodeChild.InnerText;
                        break;
                    case "IM":
                        sif.IM = SIFNodeChild.InnerText;
                        break;
                    case "PC":
                        sif.PC = SIFNodeChild.InnerText;
                        break;
                    case "CG":
                        sif.CG = SIFNodeChild.InnerText;
                        break;
                    case "PV":
                        sif.PV = SIFNodeChild.InnerText;
                        break;
                    case "TK":
                        sif.TK = SIFNodeChild.InnerText;
                        break;
                    case "TC":
                        sif.TC = SIFNodeChild.InnerText;
                        break;
                    case "EC":
                        sif.EC = SIFNodeChild.InnerText;
                        break;
                    case "GC":
                        sif.GC = SIFNodeChild.InnerText;
                        break;
                    case "DE":
                        sif.DE = SIFNodeChild.InnerText;
                        break;
                    case "SN":
                        sif.SN = SIFNodeChild.InnerText;
                        break;
                    case "NL":
                        sif.NL = SIFNodeChild.InnerText;
                        break;
                    case "NE":
                        sif.NE = SIFNodeChild.InnerText;
                        break;
                    case "L1":
                        sif.L1 = SIFNodeChild.InnerText;
                        break;
                    case "L2":
                        sif.L2 = SIFNodeChild.InnerText;
                        break;
                    case "L3":
                        sif.L3 = SIFNodeChild.InnerText;
                        break;
                    case "ZO":
                        sif.ZO = SIFNodeChild.InnerText;
                        break;
                    case "MG":
                        sif.MG = SIFNodeChild.InnerText;
                        break;
                    case "Picture":
                        // Decoded as base64; invalid text throws FormatException.
                        sif.Picture = Convert.FromBase64String(SIFNodeChild.InnerText);
                        break;
                    case "Priority":
                        // Priority and v are the only values parsed here, and empty text gives
                        // null for either.
                        sif.Priority = (SIFNodeChild.InnerText != "") ? Convert.ToInt16(SIFNodeChild.InnerText) : (short?)null;
                        break;
                    case "v":
                        sif.v = (SIFNodeChild.InnerText != "") ? Convert.ToInt16(SIFNodeChild.InnerText) : (short?)null;
                        break;
                    case "PNL_LBL":
                        sif.PNL_LBL = SIFNodeChild.InnerText;
                        break;
                }
            }

            return sif;
        }
        #endregion


    }
}
