/*
 * Moves customer invoices, deposit invoices and credit memos between the local database and
 * QuickBooks, in either the Desktop SDK (QBFC) form or the QuickBooks Online form. The public
 * entry points check QBOProxy.qboActive and forward to an _Online or _Desktop twin, so changes to
 * one half usually need the same change in the other. Lookups find an existing QuickBooks record
 * by stored ID, by reference number or by customer. Adds first make sure the customer and job
 * exist, then build the record from local data and send it. They then write the returned
 * QuickBooks IDs back through the repositories, and deposits go on to record a payment through
 * ReceivePayment. Desktop calls leave the last request and response XML in
 * BusinessObjects.Globals, and the shared helpers at the end clean and shorten text to QuickBooks
 * field lengths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intuit.Ipp.Data;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using QBFC13Lib;
using jalvoTec;
using jalvoTec.BusinessObjects;
using BusinessObjects = jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Reflection;

namespace QBPIntegration
{
    public class Invoice : IQBObject
    {
        public delegate void InvoiceLineItemDeletedEventHandler(object sender, EventArgs e);
        public event InvoiceLineItemDeletedEventHandler InvoiceLineItemDeleted;

        /// <summary>
        /// Longest customer PO sent to Desktop as is. A longer PO keeps its first 18 characters
        /// plus "...", so a 25-character PO goes out as 21 characters.
        /// </summary>
        private static readonly int QB_DESKTOP_CUSTOMERPO_MAX_LENGTH = 18;

        /// <summary>
        /// Explicit interface member. It returns the Task&lt;object&gt; from the public overload
        /// without awaiting it, so callers going through IQBObject get the task, not the query
        /// result, and must await it themselves.
        /// </summary>
        object IQBObject.GetQueryObjectAsync(string FullName)
        {
            return GetQueryObjectAsync(FullName);
        }

        /// <summary>
        /// Chooses the Online or Desktop lookup by QBOProxy.qboActive. The two branches read
        /// FullName differently: online it is a customer's fully qualified name, on Desktop it is a
        /// suffix of the invoice RefNumber.
        /// </summary>
        public async Task<object> GetQueryObjectAsync(string FullName)
        {
            if (QBOProxy.qboActive) 
                return await GetQueryObject_Online(FullName);

            return GetQueryObject_Desktop(FullName);
        }

        /// <summary>
        /// Builds one InvoiceQuery that matches invoices whose RefNumber ends with FullName, with
        /// line items included. It returns the Detail of the first response, which other methods
        /// here cast to IInvoiceRetList. A null response gives null. The request and response XML
        /// replace whatever the previous call left in BusinessObjects.Globals.
        /// </summary>
        private object GetQueryObject_Desktop(string FullName)
        {
            QBResponseRequest.GetInstance();
            IMsgSetRequest request = QBResponseRequest.GetRequestObject();

            IInvoiceQuery addRq = request.AppendInvoiceQueryRq();
            // EndsWith matching means "123" also finds "A123" and "0123", so the returned list can
            // hold more than one invoice.
            addRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            addRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.RefNumber.SetValue(FullName);
            addRq.IncludeLineItems.SetValue(true);
            // The request XML is stored before sending, so it is recorded even when the send
            // throws.
            BusinessObjects.Globals.LastQBRequest = request.ToXMLString();


            IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);

            if (response != null)
            {
                BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }


            if (response == null)
                return null;
            // The null-conditionals only cover a null ResponseList or a null first entry; either
            // one yields null.
            return response.ResponseList?.GetAt(0)?.Detail;
        }

        /// <summary>
        /// Reads FullName as a customer's FullyQualifiedName, then returns the first invoice whose
        /// CustomerRef is that customer's Id. The query has no ORDER BY, so which invoice comes
        /// first depends on the order the service returns.
        /// </summary>
        private async Task<object> GetQueryObject_Online(string FullName)
        {
            // Escaping turns an apostrophe, as in O'Brien, into O\'Brien, so it does not end the
            // quoted literal.
            var filter = "SELECT * FROM Customer WHERE FullyQualifiedName = \'" + EscapeQueryValue(FullName) + "\'";

            var cust = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Customer>>(filter, "Customer"))
                .FirstOrDefault();

            // A name with no customer has no invoice to look up, so null is returned.
            if (cust == null)
                return null;

            // cust.Id comes back from the service, and it is placed in the query without escaping.
            filter = "SELECT * FROM Invoice WHERE CustomerRef = \'" + cust.Id + "\'";

            var ret = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Invoice>>(filter, "Invoice"))
                .FirstOrDefault();

            return ret;

        }

        //Read an Invoice in QB based on RefNumber and txndate
        public async Task<object> GetQueryObjectAsync(string txnId, string FullName, DateTime invDate)
        {
            // Same dispatch as the one-argument overload. txnId matters only on Desktop, and
            // online invDate is passed along but is not part of the query.
            if (QBOProxy.qboActive) 
                return await GetQueryObject_Online(FullName, invDate);

            return GetQueryObject_Desktop(txnId, FullName, invDate);
        }

        /// <summary>
        /// Runs up to two searches in order: by TxnID when one is given, then by RefNumber suffix
        /// within a window around invDate. A non-null Detail from the first search is returned at
        /// once. Otherwise the same query object gets the ref-number and date filters and is sent
        /// again.
        /// </summary>
        private object GetQueryObject_Desktop(string txnId, string FullName, DateTime invDate)
        {
            QBResponseRequest.GetInstance();
            IMsgSetRequest request = QBResponseRequest.GetRequestObject();

            IInvoiceQuery addRq = request.AppendInvoiceQueryRq();
            IMsgSetResponse response;
            object responselist = null;

            // An empty txnId skips straight to the reference-number search, which is how the
            // deposit lookups call this method.
            if (!string.IsNullOrEmpty(txnId))
            {
                addRq.ORInvoiceQuery.TxnIDList.Add(txnId);
                BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
                response = QBResponseRequest.GetResponseObject(request);

                if (response != null)
                {
                    BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
                }
                // A null response or a missing Detail leaves responselist null, and control falls
                // through to the second search.
                responselist = response != null ? response.ResponseList?.GetAt(0)?.Detail : null;

                if (responselist != null)
                {
                    return responselist;
                }

            }

            addRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.MatchCriterion.SetValue(ENMatchCriterion.mcEndsWith);
            addRq.ORInvoiceQuery.InvoiceFilter.ORRefNumberFilter.RefNumberFilter.RefNumber.SetValue(FullName);
            addRq.IncludeLineItems.SetValue(false);
            addRq.IncludeLinkedTxns.SetValue(false);
            // The window runs from one day before invDate to one day after, so an invoice on day D
            // is searched from D-1 through D+1 and a one-day shift either way still matches.
            addRq.ORInvoiceQuery.InvoiceFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.FromTxnDate.SetValue(invDate.AddDays(-1d));
            addRq.ORInvoiceQuery.InvoiceFilter.ORDateRangeFilter.TxnDateRangeFilter.ORTxnDateRangeFilter.TxnDateFilter.ToTxnDate.SetValue(invDate.AddDays(1d));
            // This later call overrides the false set above, so line items are included in the
            // response.
            addRq.IncludeLineItems.SetValue(true);
            BusinessObjects.Globals.LastQBRequest = request.ToXMLString();


            response = QBResponseRequest.GetResponseObject(request);

            if (response != null)
            {
                BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }


            if (response == null)
                return null;
            return response.ResponseList?.GetAt(0)?.Detail;
        }

        /// <summary>
        /// Matches DocNumber exactly, after escaping. invDate is accepted to keep the shared
        /// signature but is not used in the query.
        /// </summary>
        private async Task<object> GetQueryObject_Online(string FullName, DateTime invDate)
        {
            var filter = "SELECT * FROM Invoice WHERE DocNumber = \'" + EscapeQueryValue(FullName) + "\'";

            var ret = (await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Invoice>>(filter, "Invoice"))
                .FirstOrDefault();

            return ret;

        }

        /// <summary>
        /// Both branches reload the deposit from the local database first and return null when it
        /// is missing.
        /// </summary>
        public async Task<object> GetDepositInvoiceAsync(int DepositID)
        {
            if (QBOProxy.qboActive) 
                return await GetDepositInvoice_Online(DepositID);

            return await GetDepositInvoice_Desktop(DepositID);
        }

        /// <summary>
        /// Loads the deposit in its own short-lived context, then searches QuickBooks Online for
        /// the DocNumber "Dep-&lt;DepositID&gt;". The cast expects the online Invoice type that the
        /// dispatcher returns when qboActive is set.
        /// </summary>
        public async Task<object> GetDepositInvoice_Online(int DepositID)
        {

            EMDeposit deposit;
            using (EMDataContext context = new EMDataContext())
            {
                EMDepositsRepository depRepo = new EMDepositsRepository(context);
                deposit = await depRepo.GetDepositToQueryQBAsync(DepositID);
            }


            if (deposit == null)
                return null;

            // The "Dep-" prefix identifies deposit invoices. An int ID has at most 10 digits, so
            // this name equals the DocNumber that AddDepositInvoice_Online writes.
            string invref = string.Format("Dep-{0}", DepositID);

            // The empty txnId has no effect online; only invref is searched.
            return (Intuit.Ipp.Data.Invoice) await GetQueryObjectAsync(string.Empty, invref, deposit.TxnDate);

        }


        /// <summary>
        /// Desktop version of the deposit lookup. The reference is cut to 11 characters before the
        /// suffix search, and the first entry of the returned list is unwrapped.
        /// </summary>
        public async Task<object> GetDepositInvoice_Desktop(int DepositID)
        {

            EMDeposit deposit;
            using (EMDataContext context = new EMDataContext())
            {
                EMDepositsRepository depRepo = new EMDepositsRepository(context);
                deposit = await depRepo.GetDepositToQueryQBAsync(DepositID);
            }

            if (deposit == null)
                return null;

            string invref = string.Format("Dep-{0}", DepositID);

            // Eleven characters matches the RefNumber that AddDepositInvoice_Desktop writes
            // ("Dep-" plus up to 7 digits). Deposit 123456789 becomes "Dep-1234567" here and there
            // alike.
            invref = Truncate(invref, 11);

            // ?.GetAt(0) yields null when nothing came back. With a suffix search, the first entry
            // is whichever one QuickBooks lists first.
            return ((IInvoiceRetList)await GetQueryObjectAsync(string.Empty, invref, deposit.TxnDate))?.GetAt(0);

        }

        public async Task<object> GetInvoiceAsync(int invoice)
        {

            if (QBOProxy.qboActive) 
                return await GetInvoice_Online(invoice);

            return await GetInvoice_Desktop(invoice);
        }

        /// <summary>
        /// Finds the QuickBooks Online invoice for a local invoice in up to three tries. First it
        /// uses the stored QBOnlineInvoiceID. Next it looks for a DocNumber equal to the number
        /// with apostrophes removed, then for the Truncate form when that differs. A match found by
        /// number is written back as the invoice's online IDs, so later calls succeed on the first
        /// try. A missing local invoice returns null, and no match at all throws.
        /// </summary>
        public async Task<object> GetInvoice_Online(int invoice)
        {
            EMDataContext context = new EMDataContext();
            EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
            EMCustomerInvoice inv;

            try
            {
                inv = await invRepo.GetInvoiceToQueryQBAsync(invoice);
            }
            finally
            {
                // Disposed in finally, so the context is released even if the repository call
                // throws. A new context is made later for the write-back.
                context?.Dispose();
            }

            if (inv == null)
                return null;

            if (!string.IsNullOrEmpty(inv.QBOnlineInvoiceID))
            {
                // A stored ID that resolves to null falls through to the number searches.
                var storedQuery = await QBOProxy.GetAsync<Intuit.Ipp.Data.Invoice>("Invoice", inv.QBOnlineInvoiceID);
                if (storedQuery != null)
                    return storedQuery;
            }

            // Removing apostrophes keeps the value from ending the quoted literal in the query
            // below.
            string rawInvoiceNumber = inv.InvoiceNumber?.Replace("'", "").Trim();
            // Truncate also removes characters other than letters, digits, whitespace, '-', '.'
            // and '_'. "INV#1001" gives raw "INV#1001" but truncated "INV1001", so both are tried.
            string truncatedInvoiceNumber = Truncate(inv.InvoiceNumber, 21);

            Intuit.Ipp.Data.Invoice match = null;

            if (!string.IsNullOrWhiteSpace(rawInvoiceNumber))
            {
                // Query exceptions are swallowed, so a failed lookup just leaves match null and
                // moves on to the next attempt.
                try
                {
                    var rawQuery = "SELECT * FROM Invoice WHERE DocNumber = '" + rawInvoiceNumber + "'";
                    var rawResults = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Invoice>>(rawQuery, "Invoice");
                    match = rawResults?.FirstOrDefault();
                }
                catch
                {
                }
            }

            // The second query runs only when the first found nothing and cleaning changed the
            // number. When both strings are equal, it would repeat the same query.
            if (match == null && !string.IsNullOrWhiteSpace(truncatedInvoiceNumber) && !string.Equals(rawInvoiceNumber, truncatedInvoiceNumber, StringComparison.Ordinal))
            {
                try
                {
                    var truncatedQuery = "SELECT * FROM Invoice WHERE DocNumber = '" + truncatedInvoiceNumber + "'";
                    var truncatedResults = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Invoice>>(truncatedQuery, "Invoice");
                    match = truncatedResults?.FirstOrDefault();
                }
                catch
                {
                }
            }

            if (match != null)
            {
                // The first context was disposed in the finally above, so a fresh one is made for
                // the write-back.
                context = new EMDataContext();
                invRepo = new EMCustomerInvoiceRepository(context);

                try
                {
                    // true is passed here, as on every Online write-back in this class; the
                    // Desktop write-backs pass false.
                    await invRepo.UpdateInvoiceQBIDsAsync(invoice, match.Id, match.DocNumber, true);
                }
                finally
                {
                    context?.Dispose();
                }

                return match;
            }

            // Reached only when all number searches found nothing or threw.
            throw new Exception($"Failed to retrieve invoice from QuickBooks. Please use the Join Invoice tool. (Invoice Number: {inv.InvoiceNumber}, Invoice ID: {inv.ID})");

        }

        /// <summary>
        /// Desktop lookup. It passes the stored QuickBooksInvoiceID (or an empty string) and the
        /// invoice number cut to 11 characters to the two-step query, then requires exactly one
        /// hit. More than one hit throws a duplicates error, and none throws the same not-found
        /// error as online.
        /// </summary>
        public async Task<object> GetInvoice_Desktop(int invoice)
        {
            EMCustomerInvoice inv;
            using (EMDataContext context = new EMDataContext())
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                inv = await invRepo.GetInvoiceToQueryQBAsync(invoice);
            }

            if (inv == null)
                return null;

            string txnId = string.Empty;

            // A stored TxnID lets the query try an exact ID match before the number and date
            // search.
            if (!string.IsNullOrEmpty(inv.QuickBooksInvoiceID))
            {
                txnId = inv.QuickBooksInvoiceID;
            }

            IInvoiceRetList qbInv = null;
            // Any exception from the query or the cast is swallowed, so a failed call surfaces as
            // the not-found exception below rather than as its own error.
            try
            {
                // Eleven characters matches the RefNumber that AddInvoice_Desktop writes, so the
                // suffix search can find invoices created by this class.
                var qbInvObj = await GetQueryObjectAsync(txnId, Truncate(inv.InvoiceNumber, 11), inv.InvoiceDate);
                qbInv = (IInvoiceRetList)qbInvObj;
            }
            catch { }

            //Check for Duplicates
            if (qbInv != null && qbInv.Count > 1)
            {
                if (qbInv.Count > 1)
                {
                    throw new Exception("You have duplicate invoices in QuickBooks. Please correct the issue and try again.");
                }
            }

            IInvoiceRet retQBInv = qbInv?.GetAt(0);

            if (retQBInv == null)
            {
                throw new Exception($"Failed to retrieve invoice from QuickBooks. Please use the Join Invoice tool. (Invoice Number: {inv.InvoiceNumber}, Invoice ID: {inv.ID})");
            }

            return retQBInv;

        }

        /// <summary>
        /// Creates the deposit invoice in whichever QuickBooks is active. On success it records the
        /// matching payment and returns the payment step's result.
        /// </summary>
        [CLSCompliant(false)]
        public async Task<bool> AddDepositInvoiceAsync(ResaleNumError ResaleNumPopUpStr, EMDeposit deposit)
        {
            if (QBOProxy.qboActive) 
                return await AddDepositInvoice_Online(ResaleNumPopUpStr, deposit);

            return await AddDepositInvoice_Desktop(ResaleNumPopUpStr, deposit);
        }

        /// <summary>
        /// Returns false without contacting QuickBooks when the deposit or its account is missing.
        /// Otherwise it ensures the customer and job exist and builds one invoice line for the full
        /// deposit. It then sends the invoice, saves the returned TxnID on the deposit and creates
        /// the payment. When QuickBooks gives no confirmation, it throws.
        /// </summary>
        private async Task<bool> AddDepositInvoice_Desktop(ResaleNumError ResaleNumPopUpStr, EMDeposit deposit)
        {
            if (deposit is null)
                return false;

            if (deposit.Account is null)
                return false;

            IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            IInvoiceAdd addQuery = request.AppendInvoiceAddRq();

            Customer cust = new Customer();
            // The customer check runs first, then the job step. The job's ListID, not the
            // customer's, becomes the invoice's CustomerRef.
            await cust.CExistsAsync(deposit.BillTo.ID, deposit.CorporateDivisionID, ResaleNumPopUpStr);

            Job job = new Job();

            //GET or Create job list ID
            await job.HandleJobAsync(deposit.ProjectID, deposit.Order.ID, ResaleNumPopUpStr);
            addQuery.CustomerRef.ListID.SetValue(await job.GetJobListIDAsync(deposit.ProjectID, deposit.Order.ID));
            addQuery.TxnDate.SetValue(deposit.TxnDate);
            // Cutting the ID to 7 characters keeps the reference within 11: deposit 12345 gives
            // "Dep-12345".
            addQuery.RefNumber.SetValue("Dep-" + Truncate(deposit.ID.ToString(), 7));
            addQuery.IsToBePrinted.SetValue(false);

            //Fill in Invoice Information
            addQuery.BillAddress.Addr1.SetValue(Truncate(deposit.BillTo.Name, 41));
            // Address fields are cut to the lengths used throughout this class: 41 for address
            // lines, 31 for city and country, 21 for state.
            addQuery.BillAddress.Addr2.SetValue(Truncate(deposit.BillTo.Address, 41));
            addQuery.BillAddress.Addr3.SetValue(Truncate(deposit.BillTo.AddressLine2, 41));
            addQuery.BillAddress.City.SetValue(Truncate(deposit.BillTo.ZipCodeInfo.City, 31));
            addQuery.BillAddress.Country.SetValue(Truncate(deposit.BillTo.ZipCodeInfo.Country, 31));
            // BuildPostalCode joins ZIP and extension, so 12345 and 6789 give 12345-6789. It is
            // not shortened here, unlike the credit-memo path, which cuts it to 13.
            addQuery.BillAddress.PostalCode.SetValue(BuildPostalCode(deposit.BillTo.ZipCodeInfo.ZipCode, deposit.BillTo.ExtZip));
            addQuery.BillAddress.State.SetValue(Truncate(deposit.BillTo.ZipCodeInfo.State, 21));
            // The ship-to name is cut to 14 characters while the bill-to name gets 41, so
            // "Northwest Regional Hospital" ships as "Northwest Regi".
            addQuery.ShipAddress.Addr1.SetValue(Truncate(deposit.EndUser.Name, 14));
            addQuery.ShipAddress.Addr2.SetValue(Truncate(deposit.EndUser.Address, 41));
            addQuery.ShipAddress.Addr3.SetValue(Truncate(deposit.EndUser.AddressLine2, 41));
            addQuery.ShipAddress.City.SetValue(Truncate(deposit.EndUser.ZipCodeInfo.City, 31));
            addQuery.ShipAddress.Country.SetValue(Truncate(deposit.EndUser.ZipCodeInfo.Country, 31));
            addQuery.ShipAddress.PostalCode.SetValue(BuildPostalCode(deposit.EndUser.ZipCodeInfo.ZipCode, deposit.EndUser.ExtZip));
            addQuery.ShipAddress.State.SetValue(Truncate(deposit.EndUser.ZipCodeInfo.State, 21));


            // Trimming happens before the length test, and a null PO stays null through the
            // null-conditionals. A 30-character PO is sent as its first 18 characters plus "...".
            string customerPo = deposit.Order.CustomerPO?.Trim()?.Length > QB_DESKTOP_CUSTOMERPO_MAX_LENGTH
                ? deposit.Order.CustomerPO?.Trim().Substring(0, QB_DESKTOP_CUSTOMERPO_MAX_LENGTH) + "..."
                : deposit.Order.CustomerPO?.Trim();

            addQuery.PONumber.SetValue(customerPo);

            // A deposit invoice carries exactly one line, appended here and filled in below.
            IORInvoiceLineAdd lines = addQuery.ORInvoiceLineAddList.Append();

            // A missing ItemListID is fetched and set on the account object before use. A value
            // already present is trimmed before sending.
            if (string.IsNullOrEmpty(deposit.Account.ItemListID))
            {
                ItemNonInventory inventory = new ItemNonInventory();
                deposit.Account.ItemListID = await inventory.GetItemListIDAsync(deposit.Account);
                lines.InvoiceLineAdd.ItemRef.ListID.SetValue(deposit.Account.ItemListID);
            }
            else
            {
                lines.InvoiceLineAdd.ItemRef.ListID.SetValue(deposit.Account.ItemListID.Trim());
            }

            // With either tax setting on, a bill-to country that is empty or "US" gets the "Non"
            // code. Any other country sends no tax code on the line.
            if (qbfunc.QBTax || qbfunc.QBAlsoFiguresTax == true)
            {
                if (string.IsNullOrEmpty(deposit.BillTo.ZipCodeInfo.Country) || deposit.BillTo.ZipCodeInfo.Country == "US")
                {
                    lines.InvoiceLineAdd.SalesTaxCodeRef.FullName.SetValue("Non");
                }
            }

            // Quantity 1 with the whole deposit as the amount. Other1 carries the deposit ID,
            // which ties the line to its local record.
            lines.InvoiceLineAdd.Quantity.SetValue(1);
            lines.InvoiceLineAdd.Amount.SetValue((double)deposit.DepositAmount);
            lines.InvoiceLineAdd.Other1.SetValue(deposit.ID.ToString());


            BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            // The request is sent here, and its XML was stored just before.
            IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            // A null response or a null Detail leaves the result null, which leads to the
            // exception below.
            IInvoiceRet retQueryResult = (IInvoiceRet)(response != null ? response.ResponseList?.GetAt(0)?.Detail : null);


            // A deposit without a positive ID takes the failure branch too, and throws even when
            // QuickBooks returned the invoice.
            if (deposit.ID > 0 && retQueryResult != null)
            {
                retQueryResult.TxnID.GetValue();


                // The TxnID is saved on the deposit before the payment step. The payment step's
                // result becomes this method's result.
                await updateDepositWithTxnID(retQueryResult, deposit.ID);
                ReceivePayment rcpt = new ReceivePayment();
                return await rcpt.AddDepositPayment(deposit);
            }
            else
            {
                // The message goes to the console and is then thrown. The deposit keeps no TxnID.
                Console.WriteLine("AddDepositInvoice_Desktop: Failed to Send Deposit with Reference # " + deposit.ReferenceNumber + "\n\n" +
                  "QuickBooks did not provide confirmation that the deposit was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
                throw new Exception("AddDepositInvoice_Desktop: Failed to Send Deposit with Reference #  " + deposit.ReferenceNumber + "\n\n" +
                  "QuickBooks did not provide confirmation that the deposit was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
            }
        }

        /// <summary>
        /// Follows the Desktop flow with an Intuit Invoice object. Tax handling here depends on the
        /// company's own country rather than the bill-to country. When the add returns null, it
        /// returns false instead of throwing.
        /// </summary>
        private async Task<bool> AddDepositInvoice_Online(ResaleNumError ResaleNumPopUpStr, EMDeposit deposit)
        {
            Intuit.Ipp.Data.Invoice myInvoice = new Intuit.Ipp.Data.Invoice();

            Customer cust = new Customer();
            await cust.CExistsAsync(deposit.BillTo.ID, deposit.CorporateDivisionID, ResaleNumPopUpStr);

            Job job = new Job();

            //GET or Create job list ID
            await job.HandleJobAsync(deposit.ProjectID, deposit.Order.ID, ResaleNumPopUpStr);
            // As on Desktop, the job's ListID becomes the invoice's CustomerRef.
            myInvoice.CustomerRef = new ReferenceType() { Value = await job.GetJobListIDAsync(deposit.ProjectID, deposit.Order.ID) };
            myInvoice.TxnDate = deposit.TxnDate;
            myInvoice.TxnDateSpecified = true;
            myInvoice.AutoDocNumber = false;
            myInvoice.PrintStatus = Intuit.Ipp.Data.PrintStatusEnum.NotSet;
            myInvoice.PrintStatusSpecified = true;
            // An int ID has at most 10 digits, so the 17-character cut never applies and this
            // equals what GetDepositInvoice_Online searches for.
            myInvoice.DocNumber = "Dep-" + Truncate(deposit.ID.ToString(), 17);

            myInvoice.BillAddr = MapEMCompanyToQBOCompany(deposit.BillTo);
            myInvoice.ShipAddr = MapEMCompanyToQBOCompany(deposit.EndUser);

            // The first CompanyInfo row supplies the company country used to choose the tax branch
            // below.
            List<Intuit.Ipp.Data.CompanyInfo> companyQ = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.CompanyInfo>>("SELECT * FROM CompanyInfo", "CompanyInfo");
            Intuit.Ipp.Data.CompanyInfo info = companyQ.FirstOrDefault();

            // The active Out of Scope tax code is looked up once per add. When none is found,
            // non-US lines carry no tax code.
            var outOfScopeTaxCodeQ = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.TaxCode>>("SELECT * FROM TaxCode WHERE Name = 'Out of Scope' AND Active = True", "TaxCode");
            Intuit.Ipp.Data.TaxCode outOfScopeTaxCode = outOfScopeTaxCodeQ.FirstOrDefault();


            List<Intuit.Ipp.Data.Line> lineList = new List<Line>();
            Intuit.Ipp.Data.Line line1 = new Line();
            line1.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
            line1.DetailTypeSpecified = true;

            SalesItemLineDetail line1detail = new SalesItemLineDetail();

            // ItemListIDQBO is kept apart from the Desktop ItemListID. A missing one is fetched
            // and set on the account object.
            if (string.IsNullOrEmpty(deposit.Account.ItemListIDQBO))
            {
                ItemNonInventory inventory = new ItemNonInventory();
                deposit.Account.ItemListIDQBO = await inventory.GetItemListIDAsync(deposit.Account);
            }

            line1detail.ItemRef = new ReferenceType() { Value = deposit.Account.ItemListIDQBO }; ;
            line1detail.Qty = 1;
            line1detail.QtySpecified = true;



            line1.Amount = deposit.DepositAmount;
            line1.AmountSpecified = true;

            // A US company with QBTax off and QBAlsoFiguresTax on sends "Non". A non-US company
            // uses Out of Scope when it was found. Any other combination sends no TaxCodeRef.
            if (!QBOProxy.QBTax && QBOProxy.QBAlsoFiguresTax == true && info.Country != null && info.Country == "US")
            {
                line1detail.TaxCodeRef = new ReferenceType() { Value = "Non" };
            }
            else if (info.Country != null && info.Country != "US" && outOfScopeTaxCode != null)
            {
                line1detail.TaxCodeRef = new ReferenceType() { Value = outOfScopeTaxCode.Id, name = outOfScopeTaxCode.Name };
            }

            // Description holds the deposit ID, the online counterpart of Other1 on Desktop.
            line1.Description = deposit.ID.ToString();

            line1.AnyIntuitObject = line1detail;

            lineList.Add(line1);



            myInvoice.Line = lineList.ToArray();

            // AddAsync returns the created invoice with its Id, which updateDepositWithTxnID
            // stores.
            Intuit.Ipp.Data.Invoice qbInvoice = await QBOProxy.AddAsync<Intuit.Ipp.Data.Invoice>("Invoice", myInvoice);

            if (qbInvoice != null)
            {
                await updateDepositWithTxnID(qbInvoice, deposit.ID);
                ReceivePayment rcpt = new ReceivePayment();
                return await rcpt.AddDepositPayment(deposit);
            }

            return false;
        }

        /// <summary>
        /// Dispatches invoice creation. The Desktop path throws when QuickBooks gives no
        /// confirmation, while the Online path returns false.
        /// </summary>
        [CLSCompliant(false)]
        public async Task<bool> AddInvoice(ResaleNumError ResaleNumPopUpStr, EMCustomerInvoice inv)
        {
            if (QBOProxy.qboActive) 
                return await AddInvoice_Online(ResaleNumPopUpStr, inv);

            return await AddInvoice_Desktop(ResaleNumPopUpStr, inv);
        }

        /// <summary>
        /// Refuses an invoice with no line items by showing a warning box and returning false.
        /// Otherwise it ensures the customer and job, fills in the header, addresses, PO and one
        /// line per local line item, sends the request, and writes TxnID and TxnNumber back. It
        /// returns true only when QuickBooks answered and a non-empty TxnID was saved; any other
        /// outcome after sending throws.
        /// </summary>
        private async Task<bool> AddInvoice_Desktop(ResaleNumError ResaleNumPopUpStr, EMCustomerInvoice inv)
        {
            if (inv == null || inv.LineItems == null || inv.LineItems.Count == 0)
            {
                // inv?.InvoiceNumber keeps a null invoice from throwing while the warning is
                // built.
                DevExpress.XtraEditors.XtraMessageBox.Show("Invoice " + inv?.InvoiceNumber + " does not have any account mappings. Please ensure you have " +
                  "properly mapped out the accounts in the Customer Invoice Module", "Missing account mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            IInvoiceAdd addQuery = request.AppendInvoiceAddRq();

            Customer cust = new Customer();
            await cust.CExistsAsync(inv.BillTo.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

            Job job = new Job();

            // RecordType decides which job the invoice belongs to. Both spellings of the service
            // types are accepted, and any other value leaves CustomerRef unset.
            switch (inv.RecordType)
            {
                case "Project":
                    //GET or Create job list ID
                    await job.HandleJobAsync(inv.Project.ID, inv.Order.ID, ResaleNumPopUpStr, inv.CorporateDivisionID);

                    // Project.ID and ProjectID.Value are both read, so the navigation property and
                    // the key must both be loaded.
                    addQuery.CustomerRef.ListID.SetValue(await job.GetJobListIDAsync(inv.ProjectID.Value, inv.Order.ID));

                    break;

                case "ServiceTicket":
                case "Service Ticket":
                    //GET or Create job list ID
                    await job.HandleSTJobAsync(inv.ServiceTicket.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    addQuery.CustomerRef.ListID.SetValue(await job.GetSTJobListIDAsync(inv.ServiceTicketID.Value));

                    break;

                case "ServiceAgreement":
                case "Service Agreement":
                    //GET or Create job list ID
                    await job.HandleSAJobAsync(inv.ServiceAgreement.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    addQuery.CustomerRef.ListID.SetValue(await job.GetSAJobListIDAsync(inv.ServiceAgreementID.Value));

                    break;
            }

            addQuery.TxnDate.SetValue(inv.InvoiceDate);
            addQuery.DueDate.SetValue(inv.DueDate);

            //Fill in Invoice Information

            var invNumber = !string.IsNullOrEmpty(inv.InvoiceNumber) ? inv.InvoiceNumber.Trim() : $"em:{inv.ID}"; 
            // With no invoice number, the fallback "em:<ID>" is used and Truncate drops the colon,
            // so invoice 4521 is sent as "em4521". The 11-character cut matches the search in
            // GetInvoice_Desktop.
            addQuery.RefNumber.SetValue(Truncate(invNumber, 11));
            addQuery.IsToBePrinted.SetValue(false);
            addQuery.BillAddress.Addr1.SetValue(Truncate(inv.BillTo.Name, 41));
            addQuery.BillAddress.Addr2.SetValue(Truncate(inv.BillTo.Address, 41));
            addQuery.BillAddress.Addr3.SetValue(Truncate(inv.BillTo.AddressLine2, 41));
            addQuery.BillAddress.City.SetValue(Truncate(inv.BillTo.ZipCodeInfo.City, 31));
            addQuery.BillAddress.Country.SetValue(Truncate(inv.BillTo.ZipCodeInfo.Country, 31));
            addQuery.BillAddress.PostalCode.SetValue(BuildPostalCode(inv.BillTo.ZipCodeInfo.ZipCode, inv.BillTo.ExtZip));
            addQuery.BillAddress.State.SetValue(Truncate(inv.BillTo.ZipCodeInfo.State, 21));
            // The ship-to name gets 14 characters here as well, against 41 for the bill-to name.
            addQuery.ShipAddress.Addr1.SetValue(Truncate(inv.EndUser.Name, 14));
            addQuery.ShipAddress.Addr2.SetValue(Truncate(inv.EndUser.Address, 41));
            addQuery.ShipAddress.Addr3.SetValue(Truncate(inv.EndUser.AddressLine2, 41));
            addQuery.ShipAddress.City.SetValue(Truncate(inv.EndUser.ZipCodeInfo.City, 31));
            addQuery.ShipAddress.Country.SetValue(Truncate(inv.EndUser.ZipCodeInfo.Country, 31));
            addQuery.ShipAddress.PostalCode.SetValue(BuildPostalCode(inv.EndUser.ZipCodeInfo.ZipCode, inv.EndUser.ExtZip));
            addQuery.ShipAddress.State.SetValue(Truncate(inv.EndUser.ZipCodeInfo.State, 21));


            // The invoice's own PO comes first. Otherwise the order's PO is used, or null when
            // there is no order.
            var customerPONumber = !string.IsNullOrEmpty(inv.CustomerPONumber) ? inv.CustomerPONumber.Trim() : inv.Order?.CustomerPO;
            
            string customerPo = customerPONumber?.Trim()?.Length > QB_DESKTOP_CUSTOMERPO_MAX_LENGTH 
                ? customerPONumber?.Trim().Substring(0, QB_DESKTOP_CUSTOMERPO_MAX_LENGTH) + "..." 
                : customerPONumber?.Trim();

            addQuery.PONumber.SetValue(customerPo);
            addQuery.IsToBePrinted.SetValue(false);


            // With QBTax on, the header sales tax item is set only when the invoice names one.
            if (qbfunc.QBTax)
                if (!string.IsNullOrEmpty(inv.QBSalesTaxItem))
                    addQuery.ItemSalesTaxRef.FullName.SetValue(inv.QBSalesTaxItem.Trim());

            // One QuickBooks line per local line item, in list order, each with quantity 1 and the
            // line's amount.
            foreach (EMInvoiceLineItem invItem in inv.LineItems)
            {
                IORInvoiceLineAdd lines = addQuery.ORInvoiceLineAddList.Append();

                // The fetched ListID is stored on the account object, so later lines that share
                // the account skip the fetch.
                if (string.IsNullOrEmpty(invItem.Account.ItemListID))
                {
                    ItemNonInventory inventory = new ItemNonInventory();
                    invItem.Account.ItemListID = await inventory.GetItemListIDAsync(invItem.Account);
                }

                lines.InvoiceLineAdd.ItemRef.ListID.SetValue(invItem.Account.ItemListID);
                lines.InvoiceLineAdd.Quantity.SetValue(1);

                lines.InvoiceLineAdd.Amount.SetValue((double)invItem.Amount);
                // Other1 stores the local line item ID, which ties the QuickBooks line to its
                // source.
                lines.InvoiceLineAdd.Other1.SetValue(invItem.ID.ToString());

                // A class is sent only when ClassId is set and the Class entity is loaded.
                if (invItem.ClassId > 0 && invItem.Class != null)
                {
                    lines.InvoiceLineAdd.ClassRef.ListID.SetValue(invItem.Class.ClassListId.ToString());
                }

                // With QBTax on, an existing code is kept; otherwise Taxable gives "Tax" and
                // anything else gives "Non". With only QBAlsoFiguresTax, an empty code becomes
                // "Non". With neither setting, no code is sent. Defaults are written back onto
                // invItem.TaxCode, changing the in-memory line item.
                if (qbfunc.QBTax)
                {
                    if (invItem.Taxable == true && string.IsNullOrEmpty(invItem.TaxCode))
                    {
                        invItem.TaxCode = "Tax";
                    }
                    else if (string.IsNullOrEmpty(invItem.TaxCode))
                    {
                        invItem.TaxCode = "Non";
                    }

                    lines.InvoiceLineAdd.SalesTaxCodeRef.FullName.SetValue(invItem.TaxCode);
                }
                else if (qbfunc.QBAlsoFiguresTax && string.IsNullOrEmpty(invItem.TaxCode))
                {
                    invItem.TaxCode = "Non";
                    lines.InvoiceLineAdd.SalesTaxCodeRef.FullName.SetValue(invItem.TaxCode);
                }
            }


            BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            // The request is sent here, and the stored XML pair reflects this invoice.
            IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            // Detail is cast to IInvoiceRet, so updateInvoiceWithTxnID takes its invoice branch.
            IInvoiceRet retQueryResult = (IInvoiceRet)(response != null ? response.ResponseList?.GetAt(0)?.Detail : null);


            // The && short-circuit updates the local record only when QuickBooks returned an
            // invoice.
            if (retQueryResult != null && await updateInvoiceWithTxnID(retQueryResult, inv.ID))
            {
                return true;
            }
            else
            {
                Console.WriteLine("AddInvoice_Desktop: Failed to Send Invoice Number " + inv.InvoiceNumber + "\n\n" +
                  "QuickBooks did not provide confirmation that the invoice was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
                throw new Exception("AddInvoice_Desktop: Failed to Send Invoice Number " + inv.InvoiceNumber + "\n\n" +
                  "QuickBooks did not provide confirmation that the invoice was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
            }
        }

        /// <summary>
        /// Uses the same guard and job selection as Desktop. Lines carry QBO IDs, the DocNumber may
        /// be 21 characters, and tax codes follow the company's country. When the add or the
        /// write-back fails, it returns false instead of throwing.
        /// </summary>
        private async Task<bool> AddInvoice_Online(ResaleNumError ResaleNumPopUpStr, EMCustomerInvoice inv)
        {
            if (inv == null || inv.LineItems == null || inv.LineItems.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Invoice " + inv?.InvoiceNumber + " does not have any account mappings. Please ensure you have " +
                  "properly mapped out the accounts in the Customer Invoice Module", "Missing account mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            Intuit.Ipp.Data.Invoice myInvoice = new Intuit.Ipp.Data.Invoice();

            Customer cust = new Customer();
            await cust.CExistsAsync(inv.BillTo.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

            Job job = new Job();

            switch (inv.RecordType)
            {
                case "Project":
                    //GET or Create job list ID
                    await job.HandleJobAsync(inv.ProjectID.Value, inv.Order.ID, ResaleNumPopUpStr, inv.CorporateDivisionID);
                    // ProjectID.Value feeds both job calls here, where Desktop reads Project.ID
                    // first.
                    myInvoice.CustomerRef = new ReferenceType() { Value = await job.GetJobListIDAsync(inv.ProjectID.Value, inv.Order.ID) };

                    break;

                case "ServiceTicket":
                case "Service Ticket":
                    //GET or Create job list ID
                    await job.HandleSTJobAsync(inv.ServiceTicket.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    myInvoice.CustomerRef = new ReferenceType() { Value = await job.GetSTJobListIDAsync(inv.ServiceTicketID.Value) };

                    break;

                case "ServiceAgreement":
                case "Service Agreement":
                    //GET or Create job list ID
                    await job.HandleSAJobAsync(inv.ServiceAgreement.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    myInvoice.CustomerRef = new ReferenceType() { Value = await job.GetSAJobListIDAsync(inv.ServiceAgreementID.Value) };

                    break;
            }
            myInvoice.TxnDate = inv.InvoiceDate;
            myInvoice.DueDate = inv.DueDate;
            myInvoice.TxnDateSpecified = true;
            myInvoice.DueDateSpecified = true;
            myInvoice.AutoDocNumber = false;
            myInvoice.PrintStatus = Intuit.Ipp.Data.PrintStatusEnum.NotSet;
            myInvoice.PrintStatusSpecified = true;


            //Fill in Invoice Information

            var invNumber = !string.IsNullOrEmpty(inv.InvoiceNumber) ? inv.InvoiceNumber.Trim() : $"em:{inv.ID}";
            // Twenty-one characters matches the truncated DocNumber that GetInvoice_Online falls
            // back to.
            myInvoice.DocNumber = Truncate(invNumber,21);
            myInvoice.BillAddr = MapEMCompanyToQBOCompany(inv.BillTo);
            myInvoice.ShipAddr = MapEMCompanyToQBOCompany(inv.EndUser);

            // Company info and the Out of Scope code are fetched once per invoice, not once per
            // line.
            List<Intuit.Ipp.Data.CompanyInfo> companyQ = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.CompanyInfo>>("SELECT * FROM CompanyInfo", "CompanyInfo");
            Intuit.Ipp.Data.CompanyInfo info = companyQ.FirstOrDefault();

            var outOfScopeTaxCodeQ = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.TaxCode>>("SELECT * FROM TaxCode WHERE Name = 'Out of Scope' AND Active = True", "TaxCode");
            Intuit.Ipp.Data.TaxCode outOfScopeTaxCode = outOfScopeTaxCodeQ.FirstOrDefault();


            List<Intuit.Ipp.Data.Line> lineList = new List<Line>();

            foreach (EMInvoiceLineItem invItem in inv.LineItems)
            {
                Intuit.Ipp.Data.Line line1 = new Line();
                line1.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                line1.DetailTypeSpecified = true;

                SalesItemLineDetail line1detail = new SalesItemLineDetail();

                if (string.IsNullOrEmpty(invItem.Account.ItemListIDQBO))
                {
                    ItemNonInventory inventory = new ItemNonInventory();
                    invItem.Account.ItemListIDQBO = await inventory.GetItemListIDAsync(invItem.Account);
                }

                line1detail.ItemRef = new ReferenceType() { Value = invItem.Account.ItemListIDQBO }; ;
                line1detail.Qty = 1;
                line1detail.QtySpecified = true;


                line1.Amount = invItem.Amount;
                line1.AmountSpecified = true;

                // A US company follows the Desktop rules. For a non-US company, a code other than
                // TAX or NON (in any case), such as "GST", is sent as is. An empty, "Tax" or "Non"
                // code is replaced by Out of Scope when that code exists. A null company country
                // sends no tax code.
                if (info.Country != null && info.Country == "US")
                {
                    if (QBOProxy.QBTax)
                    {
                        if (invItem.Taxable == true && string.IsNullOrEmpty(invItem.TaxCode))
                        {
                            invItem.TaxCode = "Tax";
                        }
                        else if (string.IsNullOrEmpty(invItem.TaxCode))
                        {
                            invItem.TaxCode = "Non";
                        }
                        line1detail.TaxCodeRef = new ReferenceType() { Value = invItem.TaxCode };
                    }
                    else if (string.IsNullOrEmpty(invItem.TaxCode) && QBOProxy.QBAlsoFiguresTax)
                    {
                        invItem.TaxCode = "Non";
                        line1detail.TaxCodeRef = new ReferenceType() { Value = invItem.TaxCode };
                    }
                }
                else if (info.Country != null && info.Country != "US" && !string.IsNullOrEmpty(invItem.TaxCode) && invItem.TaxCode.ToUpper() != "TAX" && invItem.TaxCode.ToUpper() != "NON")
                {
                    line1detail.TaxCodeRef = new ReferenceType() { Value = invItem.TaxCode };
                }
                else if (info.Country != null && info.Country != "US")
                {
                    if (string.IsNullOrEmpty(invItem.TaxCode) || invItem.TaxCode.ToUpper() == "TAX" || invItem.TaxCode.ToUpper() == "NON")
                        if(outOfScopeTaxCode != null)
                            line1detail.TaxCodeRef = new ReferenceType() { Value = outOfScopeTaxCode.Id, name = outOfScopeTaxCode.Name };
                }


                // An online class needs ClassListIDQBO; a class without one is left off the line.
                if (invItem.ClassId > 0 && invItem.Class != null && !string.IsNullOrEmpty(invItem.Class.ClassListIDQBO))
                {
                    line1detail.ClassRef = new ReferenceType() { Value = invItem.Class.ClassListIDQBO };
                }

                // Description holds the local line item ID, in place of Desktop's Other1.
                line1.Description = invItem.ID.ToString();

                line1.AnyIntuitObject = line1detail;

                lineList.Add(line1);
            }

            myInvoice.Line = lineList.ToArray();

            // The created invoice's Id and DocNumber are written back by updateInvoiceWithTxnID.
            Intuit.Ipp.Data.Invoice qbInvoice = await QBOProxy.AddAsync<Intuit.Ipp.Data.Invoice>("Invoice", myInvoice);

            if (qbInvoice != null)
            {
                if (await updateInvoiceWithTxnID(qbInvoice, inv.ID)) return true;
            }
            return false;
        }

        /// <summary>
        /// Stores the QuickBooks IDs of a created invoice or credit memo on the local invoice row.
        /// ProjPaymentID receives the local invoice ID from every caller in this class. Online, any
        /// Intuit Transaction is accepted, which covers both Invoice and CreditMemo. Desktop checks
        /// for ICreditMemoRet first and otherwise casts to IInvoiceRet.
        /// </summary>
        private async Task<bool> updateInvoiceWithTxnID(object IRecpt, int ProjPaymentID)
        {
            if (QBOProxy.qboActive) 
                return await updateInvoiceWithTxnID_Online((Intuit.Ipp.Data.Transaction)IRecpt, ProjPaymentID);

            if (IRecpt is ICreditMemoRet creditMemoRet)
                return await updateCreditMemoWithTxnID_Desktop(creditMemoRet, ProjPaymentID);

            return await updateInvoiceWithTxnID_Desktop((IInvoiceRet)IRecpt, ProjPaymentID);
        }

        private async Task<bool> updateInvoiceWithTxnID_Desktop(IInvoiceRet IRecpt, int ProjPaymentID)
        {
            // A missing TxnID returns false without touching the database, which the Desktop add
            // methods turn into an exception.
            var txnId = IRecpt?.TxnID?.GetValue();

            if (!string.IsNullOrEmpty(txnId))
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                    // TxnNumber is stored as text, or null when QuickBooks returns none. false
                    // marks these as Desktop IDs.
                    await invRepo.UpdateInvoiceQBIDsAsync(ProjPaymentID, txnId, IRecpt.TxnNumber?.GetValue().ToString(), false);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// The same write-back as the invoice version, with the IDs taken from a credit memo
        /// response. Credit memos are stored on the same local invoice row.
        /// </summary>
        private async Task<bool> updateCreditMemoWithTxnID_Desktop(ICreditMemoRet IRecpt, int ProjPaymentID)
        {
            var txnId = IRecpt?.TxnID?.GetValue();

            if (string.IsNullOrEmpty(txnId)) return false;

            using (EMDataContext context = new EMDataContext())
            {
                EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                await invRepo.UpdateInvoiceQBIDsAsync(ProjPaymentID, txnId, IRecpt.TxnNumber?.GetValue().ToString(), false);
            }

            return true;
        }


        /// <summary>
        /// The online write-back uses the entity's Id and DocNumber; an empty Id returns false.
        /// </summary>
        private async Task<bool> updateInvoiceWithTxnID_Online(Intuit.Ipp.Data.Transaction IRecpt, int ProjPaymentID)
        {
            if (!string.IsNullOrEmpty(IRecpt?.Id))
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCustomerInvoiceRepository invRepo = new EMCustomerInvoiceRepository(context);
                    await invRepo.UpdateInvoiceQBIDsAsync(ProjPaymentID, IRecpt.Id, IRecpt.DocNumber, true);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores the QuickBooks ID of a created deposit invoice on the local deposit. Unlike the
        /// invoice version, it keeps only the ID and no number.
        /// </summary>
        private async Task<bool> updateDepositWithTxnID(object IRecpt, int DepositID)
        {
            if (QBOProxy.qboActive) 
                return await updateDepositWithTxnID_Online((Intuit.Ipp.Data.Invoice)IRecpt, DepositID);

            // Desktop expects an IInvoiceRet, and the cast throws InvalidCastException for any
            // other type.
            return await updateDepositWithTxnID_Desktop((IInvoiceRet)IRecpt, DepositID);
        }

        private async Task<bool> updateDepositWithTxnID_Online(Intuit.Ipp.Data.Invoice IRecpt, int DepositID)
        {
            if (!string.IsNullOrEmpty(IRecpt?.Id))
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMDepositsRepository depRepo = new EMDepositsRepository(context);
                    await depRepo.UpdateDepositQBIDs(DepositID, IRecpt.Id);
                }

                return true;
            }
            return false;
        }

        private async Task<bool> updateDepositWithTxnID_Desktop(IInvoiceRet IRecpt, int DepositID)
        {
            var txnId = IRecpt?.TxnID?.GetValue();

            if (string.IsNullOrEmpty(txnId)) return false;

            using (EMDataContext context = new EMDataContext())
            {
                EMDepositsRepository depRepo = new EMDepositsRepository(context);
                await depRepo.UpdateDepositQBIDs(DepositID, txnId);
            }

            return true;
        }

        /// <summary>
        /// Dispatches credit memo creation. The argument order here, invoice first, differs from
        /// AddInvoice.
        /// </summary>
        [CLSCompliant(false)]
        public async Task<bool> AddCreditMemo(EMCustomerInvoice invoice, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive) 
                return await AddCreditMemo_Online(invoice, ResaleNumPopUpStr);

            return await AddCreditMemo_Desktop(invoice, ResaleNumPopUpStr);
        }

        /// <summary>
        /// Built like AddInvoice_Desktop but as a CreditMemoAdd, with each amount sent as its
        /// absolute value and postal codes cut to 13 characters. Only the unspaced RecordType
        /// values are matched, so "Service Ticket" or "Service Agreement" leave CustomerRef unset.
        /// </summary>
        private async Task<bool> AddCreditMemo_Desktop(EMCustomerInvoice inv, ResaleNumError ResaleNumPopUpStr)
        {
            if (inv == null || inv.LineItems == null || inv.LineItems.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Credit Memo " + inv?.InvoiceNumber + " does not have any account mappings. Please ensure you have " +
                  "properly mapped out the accounts in the Customer Invoice Module", "Missing account mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            ICreditMemoAdd addQuery = request.AppendCreditMemoAddRq();

            Customer cust = new Customer();
            await cust.CExistsAsync(inv.BillTo.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

            Job job = new Job();

            switch (inv.RecordType)
            {
                case "Project":
                    //GET or Create job list ID
                    await job.HandleJobAsync(inv.Project.ID, inv.Order.ID, ResaleNumPopUpStr, inv.CorporateDivisionID);

                    addQuery.CustomerRef.ListID.SetValue(await job.GetJobListIDAsync(inv.ProjectID.Value, inv.Order.ID));

                    break;

                case "ServiceTicket":
                    //GET or Create job list ID
                    await job.HandleSTJobAsync(inv.ServiceTicket.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    addQuery.CustomerRef.ListID.SetValue(await job.GetSTJobListIDAsync(inv.ServiceTicketID.Value));

                    break;

                case "ServiceAgreement":
                    //GET or Create job list ID
                    await job.HandleSAJobAsync(inv.ServiceAgreement.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    addQuery.CustomerRef.ListID.SetValue(await job.GetSAJobListIDAsync(inv.ServiceAgreementID.Value));

                    break;
            }

            addQuery.TxnDate.SetValue(inv.InvoiceDate);
            addQuery.DueDate.SetValue(inv.DueDate);


            //Fill in Invoice Information

            var invNumber = !string.IsNullOrEmpty(inv.InvoiceNumber) ? inv.InvoiceNumber.Trim() : $"em:{inv.ID}";
            // The same "em:<ID>" fallback and 11-character cut as invoices, so a credit memo
            // without a number for record 88 is sent as "em88".
            addQuery.RefNumber.SetValue(Truncate(invNumber, 11));
            addQuery.IsToBePrinted.SetValue(false);
            addQuery.BillAddress.Addr1.SetValue(Truncate(inv.BillTo.Name, 41));
            addQuery.BillAddress.Addr2.SetValue(Truncate(inv.BillTo.Address, 41));
            addQuery.BillAddress.Addr3.SetValue(Truncate(inv.BillTo.AddressLine2, 41));
            addQuery.BillAddress.City.SetValue(Truncate(inv.BillTo.ZipCodeInfo.City, 31));
            addQuery.BillAddress.Country.SetValue(Truncate(inv.BillTo.ZipCodeInfo.Country, 31));
            // The joined postal code is cut to 13 characters, so "12345-6789" (10 characters)
            // passes unchanged because Truncate keeps hyphens.
            addQuery.BillAddress.PostalCode.SetValue(Truncate(BuildPostalCode(inv.BillTo.ZipCodeInfo.ZipCode, inv.BillTo.ExtZip),13));
            addQuery.BillAddress.State.SetValue(Truncate(inv.BillTo.ZipCodeInfo.State, 21));
            addQuery.ShipAddress.Addr1.SetValue(Truncate(inv.EndUser.Name, 14));
            addQuery.ShipAddress.Addr2.SetValue(Truncate(inv.EndUser.Address, 41));
            addQuery.ShipAddress.Addr3.SetValue(Truncate(inv.EndUser.AddressLine2, 41));
            addQuery.ShipAddress.City.SetValue(Truncate(inv.EndUser.ZipCodeInfo.City, 31));
            addQuery.ShipAddress.Country.SetValue(Truncate(inv.EndUser.ZipCodeInfo.Country, 31));
            addQuery.ShipAddress.PostalCode.SetValue(Truncate(BuildPostalCode(inv.EndUser.ZipCodeInfo.ZipCode, inv.EndUser.ExtZip),13));
            addQuery.ShipAddress.State.SetValue(Truncate(inv.EndUser.ZipCodeInfo.State, 21));


            var customerPONumber = !string.IsNullOrEmpty(inv.CustomerPONumber) ? inv.CustomerPONumber.Trim() : inv.Order?.CustomerPO;

            string customerPo = customerPONumber?.Trim()?.Length > QB_DESKTOP_CUSTOMERPO_MAX_LENGTH 
                ? customerPONumber?.Trim().Substring(0, QB_DESKTOP_CUSTOMERPO_MAX_LENGTH) + "..." 
                : customerPONumber?.Trim();

            addQuery.PONumber.SetValue(customerPo);
            addQuery.IsToBePrinted.SetValue(false);


            // Comparing to true behaves the same as the plain test in AddInvoice_Desktop.
            if (qbfunc.QBTax == true)
                if (!string.IsNullOrEmpty(inv.QBSalesTaxItem))
                    addQuery.ItemSalesTaxRef.FullName.SetValue(inv.QBSalesTaxItem.Trim());

            // Line building matches the invoice path except for the credit memo line type and the
            // absolute amount.
            foreach (EMInvoiceLineItem invItem in inv.LineItems)
            {
                IORCreditMemoLineAdd lines = addQuery.ORCreditMemoLineAddList.Append();

                if (string.IsNullOrEmpty(invItem.Account.ItemListID))
                {
                    ItemNonInventory inventory = new ItemNonInventory();
                    invItem.Account.ItemListID = await inventory.GetItemListIDAsync(invItem.Account);
                }

                lines.CreditMemoLineAdd.ItemRef.ListID.SetValue(invItem.Account.ItemListID);
                lines.CreditMemoLineAdd.Quantity.SetValue(1);
                // Math.Abs makes every credit line positive: a local amount of -250.00 is sent as
                // 250.00, and 250.00 stays 250.00.
                lines.CreditMemoLineAdd.Amount.SetValue(Math.Abs((double)invItem.Amount));
                lines.CreditMemoLineAdd.Other1.SetValue(invItem.ID.ToString());

                if (invItem.ClassId > 0 && invItem.Class != null)
                {
                    lines.CreditMemoLineAdd.ClassRef.ListID.SetValue(invItem.Class.ClassListId.ToString());
                }

                if (qbfunc.QBTax)
                {
                    if (invItem.Taxable == true && string.IsNullOrEmpty(invItem.TaxCode))
                    {
                        invItem.TaxCode = "Tax";
                    }
                    else if (string.IsNullOrEmpty(invItem.TaxCode))
                    {
                        invItem.TaxCode = "Non";
                    }

                    lines.CreditMemoLineAdd.SalesTaxCodeRef.FullName.SetValue(invItem.TaxCode);
                }
                else if (qbfunc.QBAlsoFiguresTax && string.IsNullOrEmpty(invItem.TaxCode))
                {
                    invItem.TaxCode = "Non";
                    lines.CreditMemoLineAdd.SalesTaxCodeRef.FullName.SetValue(invItem.TaxCode);
                }
            }


            BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            // Detail is cast to ICreditMemoRet, which sends updateInvoiceWithTxnID down its
            // credit-memo branch.
            ICreditMemoRet retQueryResult = (ICreditMemoRet)(response != null ? response.ResponseList?.GetAt(0)?.Detail : null);


            if (retQueryResult != null && await updateInvoiceWithTxnID(retQueryResult, inv.ID))
            {
                return true;
            }
            else
            {
                Console.WriteLine("AddInvoice_Desktop: Failed to Send Invoice Number " + inv.InvoiceNumber + "\n\n" +
                  "QuickBooks did not provide confirmation that the Credit Memo was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
                throw new Exception("AddInvoice_Desktop: Failed to Send Invoice Number " + inv.InvoiceNumber + "\n\n" +
                  "QuickBooks did not provide confirmation that the Credit Memo was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
            }
        }

        /// <summary>
        /// Follows AddInvoice_Online step for step, but creates a CreditMemo entity and sends
        /// absolute amounts. Any failure to add or to store the ID returns false.
        /// </summary>
        private async Task<bool> AddCreditMemo_Online(EMCustomerInvoice inv, ResaleNumError ResaleNumPopUpStr)
        {
            if (inv == null || inv.LineItems == null || inv.LineItems.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Credit Memo " + inv?.InvoiceNumber + " does not have any account mappings. Please ensure you have " +
                  "properly mapped out the accounts in the Customer Invoice Module", "Missing account mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return false;
            }

            Intuit.Ipp.Data.CreditMemo creditMemo = new Intuit.Ipp.Data.CreditMemo();

            Customer cust = new Customer();
            await cust.CExistsAsync(inv.BillTo.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

            Job job = new Job();

            switch (inv.RecordType)
            {
                case "Project":
                    //GET or Create job list ID
                    await job.HandleJobAsync(inv.ProjectID.Value, inv.Order.ID, ResaleNumPopUpStr, inv.CorporateDivisionID);

                    creditMemo.CustomerRef = new ReferenceType() { Value = await job.GetJobListIDAsync(inv.ProjectID.Value, inv.Order.ID) };

                    break;

                // As on Desktop, only the unspaced service record types are matched here.
                case "ServiceTicket":
                    //GET or Create job list ID
                    await job.HandleSTJobAsync(inv.ServiceTicket.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    creditMemo.CustomerRef = new ReferenceType() { Value = await job.GetSTJobListIDAsync(inv.ServiceTicketID.Value) };

                    break;

                case "ServiceAgreement":
                    //GET or Create job list ID
                    await job.HandleSAJobAsync(inv.ServiceAgreement.ID, inv.CorporateDivisionID, ResaleNumPopUpStr);

                    creditMemo.CustomerRef = new ReferenceType() { Value = await job.GetSAJobListIDAsync(inv.ServiceAgreementID.Value) };

                    break;
            }
            creditMemo.TxnDate = inv.InvoiceDate;
            creditMemo.DueDate = inv.DueDate;
            creditMemo.TxnDateSpecified = true;
            creditMemo.DueDateSpecified = true;
            creditMemo.AutoDocNumber = false;
            creditMemo.PrintStatus = Intuit.Ipp.Data.PrintStatusEnum.NotSet;
            creditMemo.PrintStatusSpecified = true;


            //Fill in Invoice Information
            var invNumber = !string.IsNullOrEmpty(inv.InvoiceNumber) ? inv.InvoiceNumber.Trim() : $"em:{inv.ID}";
            // The same 21-character DocNumber rule as online invoices.
            creditMemo.DocNumber = Truncate(invNumber,21);
            creditMemo.BillAddr = MapEMCompanyToQBOCompany(inv.BillTo);
            creditMemo.ShipAddr = MapEMCompanyToQBOCompany(inv.EndUser);

            List<Intuit.Ipp.Data.CompanyInfo> companyQ = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.CompanyInfo>>("SELECT * FROM CompanyInfo", "CompanyInfo");
            Intuit.Ipp.Data.CompanyInfo info = companyQ.FirstOrDefault();

            var outOfScopeTaxCodeQ = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.TaxCode>>("SELECT * FROM TaxCode WHERE Name = 'Out of Scope' AND Active = True", "TaxCode");
            Intuit.Ipp.Data.TaxCode outOfScopeTaxCode = outOfScopeTaxCodeQ.FirstOrDefault();


            List<Intuit.Ipp.Data.Line> lineList = new List<Line>();

            foreach (EMInvoiceLineItem invItem in inv.LineItems)
            {
                Intuit.Ipp.Data.Line line1 = new Line();
                line1.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                line1.DetailTypeSpecified = true;

                SalesItemLineDetail line1detail = new SalesItemLineDetail();

                if (string.IsNullOrEmpty(invItem.Account.ItemListIDQBO))
                {
                    ItemNonInventory inventory = new ItemNonInventory();
                    invItem.Account.ItemListIDQBO = await inventory.GetItemListIDAsync(invItem.Account);
                }

                line1detail.ItemRef = new ReferenceType() { Value = invItem.Account.ItemListIDQBO }; ;
                line1detail.Qty = 1;
                line1detail.QtySpecified = true;

                // Absolute value, as on Desktop, so -75 becomes 75.
                line1.Amount = Math.Abs(invItem.Amount);
                line1.AmountSpecified = true;

                // The tax code rules are identical to AddInvoice_Online and also write defaults
                // back onto the line item.
                if (info.Country != null && info.Country == "US")
                {
                    if (QBOProxy.QBTax)
                    {
                        if (invItem.Taxable == true && string.IsNullOrEmpty(invItem.TaxCode))
                        {
                            invItem.TaxCode = "Tax";
                        }
                        else if (string.IsNullOrEmpty(invItem.TaxCode))
                        {
                            invItem.TaxCode = "Non";
                        }
                        line1detail.TaxCodeRef = new ReferenceType() { Value = invItem.TaxCode };
                    }
                    else if (string.IsNullOrEmpty(invItem.TaxCode) && QBOProxy.QBAlsoFiguresTax)
                    {
                        invItem.TaxCode = "Non";
                        line1detail.TaxCodeRef = new ReferenceType() { Value = invItem.TaxCode };
                    }
                }
                else if (info.Country != null && info.Country != "US" && !string.IsNullOrEmpty(invItem.TaxCode) && invItem.TaxCode.ToUpper() != "TAX" && invItem.TaxCode.ToUpper() != "NON")
                {
                    line1detail.TaxCodeRef = new ReferenceType() { Value = invItem.TaxCode };
                }
                else if (info.Country != null && info.Country != "US")
                {
                    if (string.IsNullOrEmpty(invItem.TaxCode) || invItem.TaxCode.ToUpper() == "TAX" || invItem.TaxCode.ToUpper() == "NON")
                        if (outOfScopeTaxCode != null)
                            line1detail.TaxCodeRef = new ReferenceType() { Value = outOfScopeTaxCode.Id, name = outOfScopeTaxCode.Name };
                }


                if (invItem.ClassId > 0 && invItem.Class != null && !string.IsNullOrEmpty(invItem.Class.ClassListIDQBO))
                {
                    line1detail.ClassRef = new ReferenceType() { Value = invItem.Class.ClassListIDQBO };
                }

                line1.Description = invItem.ID.ToString();

                line1.AnyIntuitObject = line1detail;

                lineList.Add(line1);
            }

            creditMemo.Line = lineList.ToArray();

            // The created credit memo goes to updateInvoiceWithTxnID, whose Online cast to
            // Transaction accepts it.
            Intuit.Ipp.Data.CreditMemo QBCreditMemo = await QBOProxy.AddAsync<Intuit.Ipp.Data.CreditMemo>("CreditMemo", creditMemo);

            if (QBCreditMemo != null)
            {

                if (await updateInvoiceWithTxnID(QBCreditMemo, inv.ID)) return true;
            }
            return false;
        }

        #region Helpers

        /// <summary>
        /// Cleans a value for a QuickBooks text field, and a blank value gives null. Otherwise it
        /// drops apostrophes, trims, removes every character other than ASCII letters, digits,
        /// whitespace, '-', '.' and '_', collapses whitespace runs to one space, and cuts the
        /// result to maxLength. "Smith &amp; Sons,  Inc." becomes "Smith Sons Inc.".
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            value = value.Replace("'", "").Trim();

            // Remove characters that can cause parse issues (keep spaces now)
            value = System.Text.RegularExpressions.Regex.Replace(value, @"[^a-zA-Z0-9\s\-\._']","");

            // Collapsing after removal merges the spaces left around deleted symbols, so "A & B"
            // becomes "A B", not "A  B".
            value = System.Text.RegularExpressions.Regex.Replace(value, @"\s+", " ");

            // The limit applies after cleaning: "O'Neil #12" cleans to "ONeil 12" (8 characters)
            // before the cut.
            return value.Length > maxLength
                ? value.Substring(0, maxLength)
                : value;
        }

        /// <summary>
        /// Backslash-escapes apostrophes for QuickBooks Online query literals, so O'Brien becomes
        /// O\'Brien; null passes through as null.
        /// </summary>
        private static string EscapeQueryValue(string value)
        {
            return value?.Replace("'", "\\'");
        }

        /// <summary>
        /// Trims both parts and joins them with a hyphen, so "12345 " and " 6789" give
        /// "12345-6789". A blank ZIP returns null even when an extension exists, and a blank
        /// extension gives the ZIP alone. No length limit is applied here.
        /// </summary>
        private static string BuildPostalCode(string zip, string extZip)
        {
            zip = zip?.Trim();
            extZip = extZip?.Trim();

            if (string.IsNullOrEmpty(zip))
                return null;  

            if (!string.IsNullOrEmpty(extZip))
                return zip + "-" + extZip;

            return zip;
        }

        /// <summary>
        /// Builds an online address from a local company with the Desktop bill-to limits: 41 for
        /// lines, 31 for city and country, 21 for state. The state goes into
        /// CountrySubDivisionCode, and the name gets 41 characters even for ship-to. comp and
        /// comp.ZipCodeInfo are dereferenced, so both must be non-null.
        /// </summary>
        private Intuit.Ipp.Data.PhysicalAddress MapEMCompanyToQBOCompany(EMCompany comp)
        {
            return new Intuit.Ipp.Data.PhysicalAddress
            {
                Line1 = Truncate(comp.Name, 41),
                Line2 = Truncate(comp.Address, 41),
                Line3 = Truncate(comp.AddressLine2, 41),
                City = Truncate(comp.ZipCodeInfo.City, 31),
                Country = Truncate(comp.ZipCodeInfo.Country, 31),
                PostalCode = BuildPostalCode(comp.ZipCodeInfo.ZipCode, comp.ExtZip),
                CountrySubDivisionCode = Truncate(comp.ZipCodeInfo.State, 21),
            };
        }

        #endregion
    }
}
