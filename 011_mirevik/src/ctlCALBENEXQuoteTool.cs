/*
 * Collects the fields needed to send a quote's parts to an external pricing web service, submits
 * them on a BackgroundWorker and writes the returned pricing back. The pickers form a cascade: the
 * constructor loads vendors from the quote's selected options, choosing a vendor loads its
 * accounts, and choosing an account loads its contracts, each step enabling the next layout item.
 * When a previous submission exists for the same manufacturer and quote, it is deserialized into
 * _lastSubmission and used to pre-fill Bid, customer and contract. Submit starts the worker and
 * closes the popup; the worker reports progress 50 and 100, and ProgressChanged turns these into
 * notifications.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.ToastNotifications;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlCALBENEXQuoteTool : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Obtained once in the constructor; DoWork uses it both to submit and to poll for pricing.
        /// </summary>
        private CALBENEXWebService _webService;

        /// <summary>The pricing service's response statuses: 0 when the request is done (the only success its responses' CheckStatus
        /// accepts), 1 while the pricing is still being worked out.</summary>
        private enum ResponseStatus { Success = 0, InProcess = 1 }
        /// <summary>
        /// Its ID fills the Quote ID box and keys both the last-submission lookup and the history
        /// record written by DoWork.
        /// </summary>
        private EMQuote _quote;
        /// <summary>
        /// Set by the vendor handler and cleared to null when no vendor is chosen;
        /// LoadOFDAAccounts, LoadOFDAContracts and DoWork all read it, and the customer handler
        /// will not enable contracts while it is empty.
        /// </summary>
        private string _VendorId;
        private int _CorpDivId;

        /// <summary>
        /// Filled by AddRange in LoadCALBENEXVendors and read again by DoWork to clear errors and
        /// fetch parts, so the two stages work on the same option IDs; a second load would append
        /// duplicates.
        /// </summary>
        private List<int> _ProjectOptionIdsList = new List<int>();

        /// <summary>
        /// Set only by the customer handler; LoadOFDAContracts filters on it together with
        /// _VendorId.
        /// </summary>
        private string _AccountNumber;
        /// <summary>
        /// Reset to null on every vendor change so values from another vendor's submission are
        /// never pre-filled; the customer handler reads it afterwards to pre-select the contract.
        /// </summary>
        private CALBENEXPricingInformation _lastSubmission = null;

        /// <summary>
        /// Only passed through to ApplyCALBENEXPricingAsync.
        /// </summary>
        private bool _betaBOM;

        /// <summary>
        /// InitializeComponent must run before LoadFormFields, which writes to the controls.
        /// LoadFormFields is async void, so the constructor returns before the vendor list arrives.
        /// </summary>
        public ctlCALBENEXQuoteTool(EMQuote quote, int ProjectID, int CorpDivID, bool betaBOM)
        {
            InitializeComponent();
            _webService = CALBENEXWebService.GetInstance();
            _quote = quote;
            _CorpDivId = CorpDivID;
            _betaBOM = betaBOM;
            LoadFormFields();

            // Uses the toast manager's ApplicationId so the shortcut matches the ID the toasts in
            // ProgressChanged are shown under.
            subs.AddEmanageShortcutToStartMenu(toastNotificationsManager1.ApplicationId, false);
        }

        private async void LoadFormFields()
        {
            // Because of this await, the Quote ID and Quote Name boxes stay blank until the vendor
            // query has finished; if that query throws, they are never set.
            await LoadCALBENEXVendors();

            txtExternalId.EditValue = _quote.ID.ToString();
            txtQuoteName.EditValue = _quote.Name;
        }

        private async Task LoadCALBENEXVendors()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                // only the companies listed in the ofda web service submitted options
                HashSet<string> ofdaCodes = new HashSet<string>() { "HON", "Allsteel", "Allsteel-APG", "Gunlocke" };
                var optIds = _quote.SelectedOptions.Select(s => s.ID).ToList();

                _ProjectOptionIdsList.AddRange(optIds);

                var partRepo = new EMPartRepository(context);
                // Vendor IDs come from the parts of the selected options; the company query then
                // keeps only those whose code is in ofdaCodes.
                List<int> companyIdsList = await partRepo.GetBOMVendorIDs(_ProjectOptionIdsList);

                var companyRepo = new EMCompanyRepository(context);
                var vendorsList = await companyRepo.GetWebServiceCompaniesFromIDListAsync(companyIdsList, ofdaCodes);

                LookUpColumnInfo[] vendorDisplayColumn = new LookUpColumnInfo[2] {
                    new LookUpColumnInfo("ID", "ID") ,
                    new LookUpColumnInfo("Name", "Vendor Name") };

                // The vendor handler casts EditValue straight to EMCompany, so this lookup must
                // hold company objects as its values.
                subs.LoadDevExpressDropDown(lookUpVendor, vendorsList, vendorDisplayColumn, "ID", "Name", 1);

                //if there is only one vendor in the list pre-select it
                if (vendorsList.Count == 1)
                    lookUpVendor.ItemIndex = 0;
            }
        }

        /// <summary>
        /// Must run after _VendorId is set. The vendor handler pre-selects an account only if the
        /// resulting DataSource is a List of EMOFDAAccount, matching on BrandAndPartySiteNumber.
        /// </summary>
        private async Task LoadOFDAAccounts()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var accRepo = new EMOFDAAccountRepository(context);
                var accList = await accRepo.GetAllOFDAAccountsForVendor(_VendorId, _CorpDivId);

                LookUpColumnInfo[] accDisplayColumn = new LookUpColumnInfo[2] {
                new LookUpColumnInfo("BrandAndPartySiteNumber", "Brand and Account") ,
                new LookUpColumnInfo("AccountName", "Account Name") };

                subs.LoadDevExpressDropDown(lookUpCustomerNumber, accList, accDisplayColumn, "ID", "BrandAndPartySiteNumber", 0);
            }
        }
        /// <summary>
        /// Needs both _VendorId and _AccountNumber set first, which the customer handler does
        /// before calling it.
        /// </summary>
        private async Task LoadOFDAContracts()
        {
            using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var contractRepo = new EMOFDAContractRepository(context);
                var contractList = await contractRepo.GetAllOFDAContractsForVendorAndAccount(_VendorId, _AccountNumber);

                LookUpColumnInfo[] contractDisplayColumn = new LookUpColumnInfo[1] {
                new LookUpColumnInfo("ContractNumberAndDescription", "Contract") };

                subs.LoadDevExpressDropDown(lookUpContractNumber, contractList, contractDisplayColumn, "ID", "ContractNumberAndDescription", 0);
            }
        }

        /// <summary>
        /// Order matters here: accounts are loaded and both pickers cleared before the last
        /// submission is read, so any pre-selection lands on the fresh data source. Setting the
        /// customer EditValue raises the customer handler, which then reads _lastSubmission to pick
        /// the contract, so _lastSubmission must be assigned before that selection.
        /// </summary>
        private async void lookUpVendor_EditValueChanged(object sender, EventArgs e)
        {
            // 1) reset any "pre‐load" state
            _lastSubmission = null;

            // A direct cast: EditValue must be an EMCompany or null, any other type throws
            // InvalidCastException.
            EMCompany vendor = (EMCompany)lookUpVendor.EditValue;
            if (vendor != null
                && !string.IsNullOrEmpty(vendor.ID.ToString()))
            {
                // 2) enable the customer picker, capture the vendor ID
                layoutCustomerNumber.Enabled = true;
                _VendorId = vendor.ID.ToString();

                // 3) load accounts & clear any previous ones
                await LoadOFDAAccounts();
                // Clearing the customer raises its handler with no account, which disables the
                // contract picker and clears _AccountNumber.
                lookUpCustomerNumber.EditValue = null;
                lookUpContractNumber.EditValue = null;

                // 4) try to fetch the last successful submission (without Job or Drop-Zone)
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var subRepo = new EMWebServiceSubmssionRepository(context);
                    // Looked up by the vendor's OFDAEnterpriseName and the quote ID; the stored
                    // SubmittedXML text is parsed as JSON into CALBENEXPricingInformation.
                    var lastSubmission = await subRepo
                        .GetLastSubmissionForManufacturer(vendor.OFDAEnterpriseName, _quote.ID);

                    if (lastSubmission != null)
                        _lastSubmission = JsonSerializer
                            .Deserialize<CALBENEXPricingInformation>(lastSubmission.SubmittedXML);

                    // 5) pre-populate Bid + CustomerNumber dropdown
                    if (_lastSubmission != null)
                    {
                        // Bid
                        if (!string.IsNullOrEmpty(_lastSubmission.Bid))
                            txtBid.Text = _lastSubmission.Bid;

                        // CustomerNumber (brand + party-site) → EM.OFDAAccount
                        if (lookUpCustomerNumber.Properties.DataSource
                            is List<EMOFDAAccount> ofdaAccounts)
                        {
                            // DoWork sends BrandAndPartySiteNumber as the customer number, so
                            // comparing it with the stored CustomerNumber finds the same account
                            // again. With no match the customer stays empty while Bid may still be
                            // filled.
                            var match = ofdaAccounts.FirstOrDefault(a =>
                                a.BrandAndPartySiteNumber == _lastSubmission.CustomerNumber);
                            if (match != null)
                                lookUpCustomerNumber.EditValue = match;
                        }
                    }
                }
            }
            else
            {
                // disable account picker & clear vendor
                layoutCustomerNumber.Enabled = false;
                // With _VendorId null, the customer handler's check fails, so contracts stay
                // disabled.
                _VendorId = null;
            }
        }

        /// <summary>
        /// Division mirrors the account's Manufacturer and is blank otherwise; DoWork sends this
        /// text as the division.
        /// </summary>
        private async void lookUpCustomerNumber_EditValueChanged(object sender, EventArgs e)
        {
            EMOFDAAccount acc = lookUpCustomerNumber.EditValue as EMOFDAAccount;

            if (!string.IsNullOrEmpty(acc?.Manufacturer))
                txtDivision.Text = acc.Manufacturer;
            else
                txtDivision.Text = "";

            // All four values are required; an account missing only its BrandNumber still disables
            // the contract picker.
            if (acc != null
                && !string.IsNullOrEmpty(acc.BrandNumber)
                && !string.IsNullOrEmpty(acc.AccountNumber)
                && !string.IsNullOrEmpty(_VendorId))
            {
                layoutContractNumber.Enabled = true;
                _AccountNumber = acc.AccountNumber;

                // load the contract list for this account
                await LoadOFDAContracts();
                // Cleared before any pre-selection so a contract from the previous account never
                // carries over.
                lookUpContractNumber.EditValue = null;

                // if we have a preloaded last-submission, pick the matching Contract
                if (_lastSubmission != null)
                {
                    if (lookUpContractNumber.Properties.DataSource
                        is List<EMOFDAContract> ofdaContracts)
                    {
                        // Matched on ContractNumber, the same field DoWork submits as the
                        // contract.
                        var match = ofdaContracts.FirstOrDefault(c =>
                            c.ContractNumber == _lastSubmission.ContractNumber);
                        if (match != null)
                            lookUpContractNumber.EditValue = match;
                    }
                }
            }
            else
            {
                layoutContractNumber.Enabled = false;
                _AccountNumber = null;
            }
        }

        /// <summary>
        /// IsBusy stops a second run while one is active. Both lookups must hold objects because
        /// DoWork dereferences them without null checks. The popup closes right after starting the
        /// worker, so the user learns the outcome only through the notifications raised in
        /// ProgressChanged.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!bwCALBENEXQuote.IsBusy)
            {
                // Bid is not checked here; only its Validating handler constrains it.
                if (!(lookUpCustomerNumber.EditValue is EMOFDAAccount) || !(lookUpContractNumber.EditValue is EMOFDAContract))
                {
                    XtraMessageBox.Show("Please select a customer number and a contract before submitting.");
                    return;
                }
                bwCALBENEXQuote.RunWorkerAsync();
                this.ParentForm.Close(); //close the parent form of the user control, which in this case is a 'popup form' containing the control
            }
            else
                XtraMessageBox.Show("CALBENEX Submit Pricing Information Request is already running.");
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. It clears old web service errors, collects the
        /// vendor's parts, submits them, polls until pricing is ready, applies the pricing and
        /// saves the submission history. Progress 50 means the submission was accepted and 100
        /// means pricing was applied. The UI side is handled in bwCALBENEXQuote_ProgressChanged.
        /// </summary>
        private void bwCALBENEXQuote_DoWork(object sender, DoWorkEventArgs e)
        {
            // The outer catch reports progress 0, which ProgressChanged has no branch for, shows a
            // message and rethrows so the worker ends with an error.
            try
            {
                //stopwatch to track timing of stage 2 webservices call
                Stopwatch sw2Stage = Stopwatch.StartNew(); //these Stopwatch timings are just for measurement purposes
                // Both watches start together; sw2Stage stops after polling and swApplyPricing
                // after the history is saved, so the second includes the first, e.g. polling done
                // at 3 minutes and saving at 4 gives 3.00 and 4.00.
                Stopwatch swApplyPricing = Stopwatch.StartNew();

                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var partRepo = new EMPartRepository(context);

                    // DoWork is synchronous, so each async repository call is blocked on with
                    // GetAwaiter().GetResult(), which rethrows the original exception rather than
                    // an AggregateException.
                    partRepo.ClearWebServiceErrorsAsync(_ProjectOptionIdsList, _VendorId)
                        .GetAwaiter().GetResult();

                    var parts = partRepo.GetListOfPartsForCALBENEXQuoteAsync(_ProjectOptionIdsList, _VendorId).GetAwaiter().GetResult();

                    // Bid is null when the box is empty. Customer and contract go out as
                    // BrandAndPartySiteNumber and ContractNumber, the keys the vendor and customer
                    // handlers later use to re-select them from a saved submission.
                    CALBENEXPricingInformation javaSubmit = CALBENEXExport.ConvertPricingInformationEMtoCALBENEX(
                        _quote.ID.ToString(),
                        txtBid.EditValue?.ToString() ?? null,
                        (lookUpCustomerNumber.EditValue as EMOFDAAccount).BrandAndPartySiteNumber,
                        (lookUpContractNumber.EditValue as EMOFDAContract).ContractNumber,
                        txtDivision.EditValue.ToString(),
                        parts);

                    //should catch exceptions so block below can continue - exception will be caught by the exception handler on calling process

                    //log the submission to the webservice to the db - include lookup info and ids to the source data...
                    var webServiceSubmissionRecord = new EMWebServiceSubmssion()
                    {
                        UserID = Globals.LoggedInUser.ID,
                        Manufacturer = (lookUpVendor.EditValue as EMCompany).OFDAEnterpriseName,
                        ProjectID = _quote.ParentProject.ID,
                        QuoteID = _quote.ID,
                        HasError = false, //always records from reset with no error - will update if errors occur
                        DealerNumber = (lookUpCustomerNumber.EditValue as EMOFDAAccount).BrandAndPartySiteNumber,
                        DealerName = (lookUpCustomerNumber.EditValue as EMOFDAAccount).AccountName,
                        ContractType = (lookUpContractNumber.EditValue as EMOFDAContract).ContractNumber,
                        Processed = false,
                        CurrentStatus = "Submitted",
                        LastStatusCheck = DateTime.Now
                    };

                    // The record starts as Submitted with HasError false and Processed false; the
                    // branches below update it and save it on success or on error.
                    var result = _webService.SubmitPricingInformation(javaSubmit, webServiceSubmissionRecord).GetAwaiter().GetResult();

                    try
                    {
                        // check if the response JSON has error code set and pricing available else something went wrong in preparing data. 
                        // -- Handle errors in .NET API only.
                        if ((result.resultStatus.responseStatus == (int)ResponseStatus.Success
                             || (result.resultStatus.responseStatus == (int)ResponseStatus.InProcess))
                            && !string.IsNullOrEmpty(result.quoteID))
                        {
                            // Reached only when the submit status is 0 or 1 and a quoteID came
                            // back; e.g. status 1 with an ID reports 50 and starts polling, while
                            // status 0 with an empty ID goes to the exception path.
                            bwCALBENEXQuote.ReportProgress(50, $"CALBENEX Pricing Submitted Successfully");
                            // Polling repeats every 10 seconds for as long as the status is 1,
                            // with no limit on attempts; any other status ends the loop.
                            var pricingInformation = _webService.GetPricingInformation(result.quoteID, webServiceSubmissionRecord).GetAwaiter().GetResult();

                            // Keep Making a call to OFDA Web Service to get the Pricing Details if a response or reply is not available
                            while (pricingInformation.resultStatus.responseStatus == (int)ResponseStatus.InProcess)
                            {
                                // Wait for 10 seconds before checking for price update again.
                                Task.Delay(10000).GetAwaiter().GetResult();

                                pricingInformation = _webService.GetPricingInformation(result.quoteID, webServiceSubmissionRecord).GetAwaiter().GetResult();
                            }

                            sw2Stage.Stop(); //stop the timer for reporting on web services calls

                            // Any final status other than 0 becomes an exception carrying the
                            // service's message.
                            if (pricingInformation.resultStatus.responseStatus != (int)ResponseStatus.Success)
                                throw new Exception(pricingInformation.resultStatus.responseMessage);

                            // Converts the service's response into the app's part form before
                            // applying it to the BOM.
                            var calbenexParts = CALBENEXExport.ConvertPricingInformationHNItoEM(pricingInformation);
                            partRepo.ApplyCALBENEXPricingAsync(calbenexParts, _betaBOM).GetAwaiter().GetResult();

                            //update the submission record accordingly
                            webServiceSubmissionRecord.Processed = true;
                            webServiceSubmissionRecord.ProcessedDate = DateTime.Now;
                            webServiceSubmissionRecord.ManufacturersUniqueID = result.quoteID;
                            webServiceSubmissionRecord.CurrentStatus = "MFG Pricing Applied to BOM";

                            // History is saved as processed only after pricing has been applied.
                            var submissionRepo = new EMWebServiceSubmssionRepository(context);
                            submissionRepo.SaveWebServiceHistory(webServiceSubmissionRecord).GetAwaiter().GetResult();

                            swApplyPricing.Stop();

                            string message =
                                $"Pricing successfully applied!\n\n" +
                                $"→ CALBENEX Pricing Time: {sw2Stage.Elapsed.TotalMinutes:F2} min\n" +
                                $"→ EM Pricing Time: {swApplyPricing.Elapsed.TotalMinutes:F2} min";

                            // Reported only after pricing is applied and history saved;
                            // ProgressChanged shows the completion notifications for it.
                            bwCALBENEXQuote.ReportProgress(100, $"CALBENEX Pricing Applied Successfully for Quote {_quote.ID}");
                        }
                        else
                            throw new Exception(result.resultStatus.responseMessage);

                    }
                    catch (Exception ex)
                    {   //update the submission record accordingly
                        // ErrorCode and ErrorString are taken from the submit response, not from a
                        // later poll response, so a failure during polling records the submit's
                        // status and message.
                        webServiceSubmissionRecord.CurrentStatus = "Error";
                        webServiceSubmissionRecord.ErrorCode = result.resultStatus.responseStatus.ToString();
                        webServiceSubmissionRecord.ErrorString = result.resultStatus.responseMessage;

                        var submissionRepo = new EMWebServiceSubmssionRepository(context);
                        submissionRepo.SaveWebServiceHistory(webServiceSubmissionRecord).GetAwaiter().GetResult();

                        XtraMessageBox.Show($"An error occured when submitting to CALBENEX with message:{Environment.NewLine}{result.resultStatus.responseMessage}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Rethrown to the outer catch, which reports progress 0 and shows a second
                        // message box.
                        throw ex;
                    }

                } //end using
            }
            catch (Exception ex)
            {
                bwCALBENEXQuote.ReportProgress(0, "An error occured when submitting to CALBENEX with message:" + Environment.NewLine + ex.Message);
                XtraMessageBox.Show("An error occured when submitting to CALBENEX with message:" + Environment.NewLine + ex.Message, "Error",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw ex;
            }
        }

        /// <summary>
        /// Handles only 50 (submitted) and 100 (applied); each toast gets a new Guid in its ID so
        /// toasts from repeated submissions do not share an ID.
        /// </summary>
        private void bwCALBENEXQuote_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage == 50)
            {
                ToastNotification toastNotification = new ToastNotification
                {
                    ID = $"CALBENEX_SUBMIT_PRICING_{System.Guid.NewGuid()}",
                    Header = "CALBENEX Pricing Submitted Successfully",
                    Body = $"e-manage will periodically check for status changes to your partner request and alert you when more information is available",
                    Template = ToastNotificationTemplate.ImageAndText02
                };
                toastNotificationsManager1.ShowNotification(toastNotification);

                subs.GenerateShowInfo2("CALBENEX Pricing Submitted Successfully",
                    "e-manage will periodically check for status changes to your partner request and alert you when more information is available",
                    false, "CALBENEX Submit Pricing Request");

                Console.WriteLine("CALBENEX Pricing Submitted Successfully");
            }
            else if (e.ProgressPercentage == 100)
            {
                ToastNotification toastNotification = new ToastNotification
                {
                    ID = $"CALBENEX_APPLY_PRICING_{System.Guid.NewGuid()}",
                    Header = $"CALBENEX Pricing Applied Successfully for Quote {_quote.ID}",
                    Body = $"You can open Project #{_quote.ParentProject.ID} and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed items",
                    Template = ToastNotificationTemplate.ImageAndText02
                };
                toastNotificationsManager1.ShowNotification(toastNotification);

                // Carries the project ID and the vendor's OFDAEnterpriseName into the info popup;
                // the lookup must still hold an EMCompany here.
                objAutoMFGPricing objRefresh = new objAutoMFGPricing("", "", _quote.ParentProject.ID, (lookUpVendor.EditValue as EMCompany).OFDAEnterpriseName, "");

                subs.GenerateShowInfo4($"CALBENEX Pricing Applied Successfully for Quote {_quote.ID}",
                    $"You can open Project #{_quote.ParentProject.ID} and view the quote, or visit the 'MFG Pricing Requests' Today Grid for a list of all submitted / completed items",
                    false, "MFG Pricing Request", objRefresh);

                Console.WriteLine($"CALBENEX Pricing Applied Successfully for Quote {_quote.ID}");
            }
        }

        /// <summary>
        /// The mask allows 0 to 6 digits while typing; this check requires exactly 6 when the box
        /// is left. "12345" cancels validation and sets the error, keeping focus; "123456" clears
        /// the error; empty text skips both branches.
        /// </summary>
        private void txtBid_Properties_Validating(object sender, CancelEventArgs e)
        {
            var textEdit = sender as TextEdit;

            if (!string.IsNullOrEmpty(textEdit.Text))
            {
                // Require exactly 6 digits
                if (!string.IsNullOrEmpty(textEdit.Text) && !Regex.IsMatch(textEdit.Text, @"^\d{6}$"))
                {
                    e.Cancel = true;
                    dxErrorProvider.SetError(txtBid, "Please enter a 6 digit numerical value for Bid");
                }
                else
                {
                    dxErrorProvider.SetError(txtBid, string.Empty);
                }
            }
        }
    }
}
