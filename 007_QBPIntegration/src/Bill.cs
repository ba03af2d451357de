/*
 * Sends vendor invoices from the local database to QuickBooks as bills or vendor credits, and
 * reads payment status back. It works with either the desktop SDK (QBFC message sets) or the
 * online API through QBOProxy. Each public method checks the static QBOProxy.qboActive flag and
 * forwards to a _Desktop or _Online twin, so a change to one path usually needs the same change in
 * the other. The paid-bill methods read QBBillPaymentRequest rows, look up each bill's linked
 * payments and write PaidOn, QBPaidType and QBPaidTxnID back to POInvoices, returning a running
 * count. The add methods build one expense line per account posting and, on success, store the
 * returned QuickBooks id on the POInvoices row.
 */
using Intuit.Ipp.Core;
using Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Data;
using QBFC13Lib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading.Tasks;

using DevExpress.XtraEditors;

using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace QBPIntegration
{
    /// <summary>
    /// The backend each method uses is chosen on every call from QBOProxy.qboActive, not fixed when
    /// the instance is built. Changing that flag between calls therefore changes the target of the
    /// same instance.
    /// </summary>
    public class Bill
    {
        private bool DontUpdateVendor;

        /// <summary>
        /// Copies the no-update choice into a flag of whichever backend is active at construction:
        /// QBOProxy.NoUpdate for online, qbfunc.noUpdate for desktop. These flags are reached
        /// through the type name, so the setting stays in force for other code using that backend
        /// until something changes it. The backend that is not active at this moment keeps its
        /// previous value.
        /// </summary>
        public Bill(bool NoVendorUpdate)
        {
            QBResponseRequest QBRespReq = QBResponseRequest.GetInstance();

            if (QBOProxy.qboActive)
            {
                QBOProxy.NoUpdate = NoVendorUpdate;
            }
            else
            {
                qbfunc.noUpdate = NoVendorUpdate;
            }
        }

        /// <summary>
        /// Returns how many POInvoices rows had their paid date filled in or changed. Only payment
        /// requests due on or after the oldest still-unpaid sent invoice date are checked, and that
        /// date is floored at one year back. The count comes from the _Online or _Desktop twin
        /// chosen by QBOProxy.qboActive.
        /// </summary>
        public async Task<short> UpdatePaidBillsForDateAsync(int cDivID)
        {
            short retval = 0;

            if (QBOProxy.qboActive)
            {
                retval = await UpdatePaidBillsForDate_Online(cDivID);
            }
            else
            {
                retval = await UpdatePaidBillsForDate_Desktop(cDivID);
            }

            return retval;
        }


        /// <summary>
        /// Runs in three steps on the desktop id column TxnID: find the cutoff date, load the
        /// matching QBBillPaymentRequest rows, then check each row's transaction against QuickBooks
        /// over the single open connection dCon. The connection is opened before the try, so the
        /// finally only closes a connection that actually opened.
        /// </summary>
        private async Task<short> UpdatePaidBillsForDate_Desktop(int cDivID)
        {
            SqlConnection dCon = new System.Data.SqlClient.SqlConnection(qbfunc.ConnStr);
            SqlCommand dCmd = new System.Data.SqlClient.SqlCommand("", dCon);

            dCon.Open();

            try
            {
            // Takes the oldest invoice date among invoices that were sent to accounting and posted
            // as QuickBooks bills but have no PaidOn yet. That is the earliest point where a
            // payment could still be missing locally.
            dCmd.CommandText = "Select Top 1 InvDate from POInvoices where TxnID is not null and PaidOn is Null and QBInvoice = 1 and SendToAccounting = 1 order by InvDate";
            // When no row matches, ExecuteScalar returns null and Convert.ToDateTime(null) gives
            // DateTime.MinValue. The check below then raises that to one year before today, so an
            // empty result still scans the last 365 days.
            DateTime invDate = Convert.ToDateTime(dCmd.ExecuteScalar());

            // Limits the window to at most 365 days back. Example: if the oldest unpaid invoice is
            // 500 days old, invDate becomes today minus 365 and requests due earlier are not
            // rechecked. If it is 30 days old, that date is kept as is.
            if (invDate < DateTime.Today.AddDays(-365))
            {
                invDate = DateTime.Today.AddDays(-365);
            }

            DataTable dt = new DataTable();
            // This second connection serves only the adapter. Fill opens a closed connection
            // itself and closes it again afterwards, which leaves dCon free for the
            // per-transaction commands.
            SqlConnection dconn = new System.Data.SqlClient.SqlConnection(qbfunc.ConnStr);
            SqlDataAdapter da = new SqlDataAdapter("Select * from QBBillPaymentRequest Where CorporateDivisionID = @CorporateDivisionID and DueDate >= @DueDate and TxnID is not null", dconn);
            da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", cDivID);
            da.SelectCommand.Parameters.AddWithValue("@DueDate", invDate);
            // CommandTimeout is measured in seconds, so this value lets the load run far longer
            // than the default of 30 seconds.
            da.SelectCommand.CommandTimeout = 3600000;
            da.Fill(dt);

            // The wait cursor is turned on only after the rows are loaded. The finally block turns
            // it off on both a normal return and an exception.
            System.Windows.Forms.Application.UseWaitCursor = true;

            short retval = 0;

            // Transactions are checked one at a time. The running total is passed into each call
            // and handed back, because CheckPaidBillsForTransAsync adds to the count it receives
            // rather than starting a new one. Awaiting each call before the next also keeps
            // commands on dCon from overlapping on the one connection.
            foreach (DataRow dr in dt.Rows)
            {
                retval = await CheckPaidBillsForTransAsync(dCon, dr["TxnID"].ToString(), retval);
            }

            return retval;
            }
            finally
            {
                System.Windows.Forms.Application.UseWaitCursor = false;

                // This close runs on every exit path, including an exception from the cutoff query
                // or from any QuickBooks lookup.
                dCon.Close();
            }
        }

        /// <summary>
        /// Same flow as the desktop variant, but it uses the online connection string and the
        /// TxnIDQBO column for both the cutoff query and the requests passed on. A row that holds
        /// only a desktop TxnID is never picked up here.
        /// </summary>
        private async Task<short> UpdatePaidBillsForDate_Online(int cDivID)
        {
            SqlConnection dCon = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
            SqlCommand dCmd = new System.Data.SqlClient.SqlCommand("", dCon);

            dCon.Open();

            try
            {
            dCmd.CommandText = "Select Top 1 InvDate from POInvoices where TxnIDQBO is not null and PaidOn is Null and QBInvoice = 1 and SendToAccounting = 1 order by InvDate";
            // An empty result gives DateTime.MinValue here too, which the floor below raises to
            // one year back.
            DateTime invDate = Convert.ToDateTime(dCmd.ExecuteScalar());

            if (invDate < DateTime.Today.AddDays(-365))
            {
                invDate = DateTime.Today.AddDays(-365);
            }

            DataTable dt = new DataTable();
            SqlConnection dconn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
            SqlDataAdapter da = new SqlDataAdapter("Select * from QBBillPaymentRequest Where CorporateDivisionID = @CorporateDivisionID and DueDate >= @DueDate and TxnIDQBO is not null", dconn);
            da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", cDivID);
            da.SelectCommand.Parameters.AddWithValue("@DueDate", invDate);
            da.SelectCommand.CommandTimeout = 3600000;
            da.Fill(dt);

            System.Windows.Forms.Application.UseWaitCursor = true;

            short retval = 0;

            foreach (DataRow dr in dt.Rows)
            {
                // The value stored in TxnIDQBO is used by the online checker as the Bill Id in its
                // query.
                retval = await CheckPaidBillsForTransAsync(dCon, dr["TxnIDQBO"].ToString(), retval);
            }

            return retval;
            }
            finally
            {
                System.Windows.Forms.Application.UseWaitCursor = false;

                dCon.Close();
            }
        }

        /// <summary>
        /// Same as the date-limited update but with no due-date cutoff. Every payment request for
        /// the division that has a transaction id for the active backend is rechecked, at the cost
        /// of one QuickBooks lookup per row.
        /// </summary>
        public async Task<short> UpdatePaidBillsAllAsync(int cDivID)
        {
            short retval = 0;

            if (QBOProxy.qboActive)
            {
                retval = await UpdatePaidBillsAll_Online(cDivID);
            }
            else
            {
                retval = await UpdatePaidBillsAll_Desktop(cDivID);
            }

            return retval;

        }

        
        /// <summary>
        /// Unlike the date-limited variant, no cutoff query is run. dCon is opened up front and
        /// carries the check and update commands for every transaction.
        /// </summary>
        private async Task<short> UpdatePaidBillsAll_Desktop(int cDivID)
        {
            SqlConnection dCon = new System.Data.SqlClient.SqlConnection(qbfunc.ConnStr);
            SqlCommand dCmd = new System.Data.SqlClient.SqlCommand("", dCon);

            dCon.Open();

            try
            {
            DataTable dt = new DataTable();
            SqlConnection dconn = new System.Data.SqlClient.SqlConnection(qbfunc.ConnStr);
            // Only the division filter and the non-null TxnID filter apply, so requests of any age
            // are loaded into memory in one pass before the loop starts.
            SqlDataAdapter da = new SqlDataAdapter("Select * from QBBillPaymentRequest Where CorporateDivisionID = @CorporateDivisionID and TxnID is not null", dconn);
            da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", cDivID);
            da.SelectCommand.CommandTimeout = 3600000;
            da.Fill(dt);

            System.Windows.Forms.Application.UseWaitCursor = true;

            short retval = 0;

            foreach (DataRow dr in dt.Rows)
            {
                retval = await CheckPaidBillsForTransAsync(dCon, dr["TxnID"].ToString(), retval);
            }

            return retval;
            }
            finally
            {
                System.Windows.Forms.Application.UseWaitCursor = false;

                dCon.Close();
            }
        }

        /// <summary>
        /// Online twin of the unrestricted refresh. It reads TxnIDQBO instead of TxnID and connects
        /// with QBOProxy.ConnStr.
        /// </summary>
        private async Task<short> UpdatePaidBillsAll_Online(int cDivID)
        {
            SqlConnection dCon = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
            SqlCommand dCmd = new System.Data.SqlClient.SqlCommand("", dCon);

            dCon.Open();

            try
            {
            DataTable dt = new DataTable();
            SqlConnection dconn = new System.Data.SqlClient.SqlConnection(QBOProxy.ConnStr);
            SqlDataAdapter da = new SqlDataAdapter("Select * from QBBillPaymentRequest Where CorporateDivisionID = @CorporateDivisionID and TxnIDQBO is not null", dconn);
            da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", cDivID);
            da.SelectCommand.CommandTimeout = 3600000;
            da.Fill(dt);

            System.Windows.Forms.Application.UseWaitCursor = true;

            short retval = 0;

            foreach (DataRow dr in dt.Rows)
            {
                retval = await CheckPaidBillsForTransAsync(dCon, dr["TxnIDQBO"].ToString(), retval);
            }

            return retval;
            }
            finally
            {
                System.Windows.Forms.Application.UseWaitCursor = false;

                dCon.Close();
            }
        }

        /// <summary>
        /// Sends one transaction id to the backend-specific checker and returns the updated running
        /// count. The caller picks its id column from QBOProxy.qboActive and this method picks the
        /// checker from the same flag. The flag must therefore stay the same for the whole loop, or
        /// an id from one column would reach the other backend's checker.
        /// </summary>
        private async Task<short> CheckPaidBillsForTransAsync(SqlConnection cn, string transID, short bpaid)
        {
            if (QBOProxy.qboActive)
            {
                bpaid = await CheckPaidBillsForTrans_Online(cn, transID, bpaid);
            }
            else
            {
                bpaid = await CheckPaidBillsForTrans_Desktop(cn, transID, bpaid);
            }

            return bpaid;
        }
        /// <summary>
        /// Asks QuickBooks Desktop for the bill with the given TxnID, together with its linked
        /// transactions. For each linked bill payment by check or credit card, it writes that
        /// payment's date, type and id onto the matching POInvoices row. A null connection throws.
        /// A blank id, a null response or an empty bill list returns the count unchanged.
        /// </summary>
        private async Task<short> CheckPaidBillsForTrans_Desktop(SqlConnection cn, string transID, short bpaid)
        {
            if (cn == null) throw new ArgumentNullException(nameof(cn));
            if (string.IsNullOrWhiteSpace(transID)) return bpaid;

            SqlCommand dCmd = new SqlCommand("", cn);

            QBResponseRequest QBRespReq = QBResponseRequest.GetInstance();
            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();

            // IncludeLinkedTxns must be true for the returned bill to carry its LinkedTxnList.
            // Without it the loop below would find no payments and would write nothing.
            IBillQuery BillQRq = requestMsgSet.AppendBillQueryRq();
            BillQRq.ORBillQuery.TxnIDList.Add(transID);
            BillQRq.IncludeLinkedTxns.SetValue(true);

            // The request and response XML are kept in shared Globals fields so the last exchange
            // can be inspected after this call. The next QuickBooks call that sets them overwrites
            // these values.
            Globals.LastQBRequest = requestMsgSet.ToXMLString();

            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            // Only the first response in the set is read, matching the single BillQuery appended
            // above. If the message set, its list or the detail is null, the chain yields null and
            // the method returns the count unchanged. A detail of another type would make the cast
            // throw InvalidCastException.
            IBillRetList qbBillList = (IBillRetList)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;
            IBillRetList qbBillRetlst = qbBillList;
            if (qbBillRetlst == null || qbBillRetlst.Count == 0)
            {
                return bpaid;
            }

            // Both commands are built once with typed parameters, and only their values change
            // inside the loop. The check returns a row when an invoice with this TxnID has no
            // PaidOn, or a PaidOn different from the payment date. That is how a new or changed
            // payment is told apart from one already recorded.
            using (SqlCommand checkCmd = new SqlCommand(
                "SELECT TOP (1) 1 FROM POInvoices WHERE TxnID = @TxnID AND (PaidOn <> @PaidOn OR PaidOn IS NULL);", cn))
            using (SqlCommand updateCmd = new SqlCommand(
                "UPDATE POInvoices SET PaidOn = @PaidOn, QBPaidType = @QBPaidType, QBPaidTxnID = @QBPaidTxnID WHERE TxnID = @TxnID;", cn))
            {
                checkCmd.Parameters.Add("@TxnID", SqlDbType.VarChar, 128);
                checkCmd.Parameters.Add("@PaidOn", SqlDbType.DateTime);

                updateCmd.Parameters.Add("@PaidOn", SqlDbType.DateTime);
                updateCmd.Parameters.Add("@QBPaidType", SqlDbType.VarChar, 50);
                updateCmd.Parameters.Add("@QBPaidTxnID", SqlDbType.VarChar, 128);
                updateCmd.Parameters.Add("@TxnID", SqlDbType.VarChar, 128);


                // Every linked payment that passes the filters overwrites the same row's PaidOn,
                // so the last one in the list decides the stored values. Example: a bill with
                // PaidOn empty has payments on day A and day B. The first check finds a row (count
                // +1) and PaidOn becomes A. The second check finds A <> B (count +1) and PaidOn
                // becomes B, so one bill adds 2.
                for (int bill = 0; bill < qbBillRetlst.Count; bill++)
                {
                    IBillRet billRet = qbBillRetlst.GetAt(bill);
                    string billTxnId = billRet?.TxnID?.GetValue();
                    if (string.IsNullOrWhiteSpace(billTxnId)) continue;

                    ILinkedTxnList linked = billRet.LinkedTxnList;
                    if (linked == null || linked.Count == 0) continue;

                    for (int k = 0; k < linked.Count; k++)
                    {
                        ILinkedTxn l = linked.GetAt(k);
                        // Links missing a type, date or id are skipped, because all three are
                        // needed for the values written below.
                        if (l?.TxnType == null || l.TxnDate == null || l.TxnID == null) continue;

                        // Only check and credit-card bill payments count as payment here. Every
                        // other linked type is skipped and leaves the row untouched.
                        ENTxnType t = l.TxnType.GetValue();
                        if (t != ENTxnType.ttBillPaymentCheck &&
                            t != ENTxnType.ttBillPaymentCreditCard)
                        {
                            continue;
                        }

                        DateTime paidOn = l.TxnDate.GetValue();
                        string paidTxnId = l.TxnID.GetValue();
                        // Enum ToString returns the member name, so QBPaidType stores
                        // ttBillPaymentCheck or ttBillPaymentCreditCard.
                        string paidTypeText = t.ToString();

                        // The check matches on transID, the id that was asked for. The update
                        // below matches on billTxnId, read from the returned bill.
                        checkCmd.Parameters["@TxnID"].Value = transID;
                        checkCmd.Parameters["@PaidOn"].Value = paidOn;

                        // The check must run before the update. Once the update has written
                        // paidOn, the same check would find no differing row and the payment would
                        // not be counted. bpaid is a short, so in the default unchecked context it
                        // wraps past 32767.
                        object exists = await checkCmd.ExecuteScalarAsync();
                        if (exists != null)
                        {
                            bpaid++;
                        }


                        updateCmd.Parameters["@PaidOn"].Value = paidOn;
                        updateCmd.Parameters["@QBPaidType"].Value = paidTypeText;
                        // A null payment id is written as DBNull, because ADO.NET treats a null
                        // parameter Value as a missing parameter rather than SQL NULL.
                        updateCmd.Parameters["@QBPaidTxnID"].Value = (object)paidTxnId ?? DBNull.Value;
                        updateCmd.Parameters["@TxnID"].Value = billTxnId;

                        // The update runs for every qualifying payment even when the check found
                        // nothing, so an already-matching row is rewritten with the same values.
                        // Zero affected rows raise no error.
                        await updateCmd.ExecuteNonQueryAsync();
                    }
                }

            }

            return bpaid;


        }

        /// <summary>
        /// Online twin. It reads the Bill by Id through QBOProxy, then fetches each linked
        /// BillPayment by its id, because the payment date is taken from the BillPayment object
        /// rather than from the link. It writes the same three POInvoices columns, matching on
        /// TxnIDQBO, and counts the same way as the desktop checker.
        /// </summary>
        private async Task<short> CheckPaidBillsForTrans_Online(SqlConnection cn, string transID, short bpaid)
        {
            if (cn == null) throw new ArgumentNullException(nameof(cn));
            if (string.IsNullOrWhiteSpace(transID)) return bpaid;

            // Single quotes in the id are prefixed with a backslash before the id is placed inside
            // the quoted Id value of the query text.
            List<Intuit.Ipp.Data.Bill> bills = await QBOProxy.QueryAsync<List<Intuit.Ipp.Data.Bill>>("SELECT * FROM Bill WHERE Id = '" + transID.Replace("'", "\\'") + "'");
            if (bills == null || bills.Count == 0)
            {
                return bpaid;
            }

            using (SqlCommand checkCmd = new SqlCommand(
                "SELECT TOP (1) 1 FROM POInvoices WHERE TxnIDQBO = @TxnIDQBO AND (PaidOn <> @PaidOn OR PaidOn IS NULL);", cn))
            using (SqlCommand updateCmd = new SqlCommand(
                "UPDATE POInvoices SET PaidOn = @PaidOn, QBPaidType = @QBPaidType, QBPaidTxnID = @QBPaidTxnID WHERE TxnIDQBO = @TxnIDQBO;", cn))
            {
                // Parameter sizes here are 50 characters, against 128 on the desktop side. ADO.NET
                // cuts longer input strings to the declared size.
                checkCmd.Parameters.Add("@TxnIDQBO", SqlDbType.VarChar, 50);
                checkCmd.Parameters.Add("@PaidOn", SqlDbType.DateTime);

                updateCmd.Parameters.Add("@PaidOn", SqlDbType.DateTime);
                updateCmd.Parameters.Add("@QBPaidType", SqlDbType.VarChar, 50);
                updateCmd.Parameters.Add("@QBPaidTxnID", SqlDbType.VarChar, 50);
                updateCmd.Parameters.Add("@TxnIDQBO", SqlDbType.VarChar, 50);


                foreach (Intuit.Ipp.Data.Bill bill in bills)
                {
                    // Bills without an Id, or without any linked transactions, are skipped. The Id
                    // is needed for the update's WHERE clause.
                    if (string.IsNullOrWhiteSpace(bill?.Id) || bill.LinkedTxn == null)
                    {
                        continue;
                    }

                    foreach (Intuit.Ipp.Data.LinkedTxn l in bill.LinkedTxn)
                    {
                        if (l == null)
                        {
                            continue;
                        }

                        string t = l.TxnType;

                        // TxnType arrives as text, so it is compared ordinally with the enum
                        // member names BillPayment and BillPaymentCheck. Any other value, or a
                        // difference in letter case, is skipped.
                        if (!string.Equals(t, Intuit.Ipp.Data.TxnTypeEnum.BillPayment.ToString(), StringComparison.Ordinal)
                            && !string.Equals(t, Intuit.Ipp.Data.TxnTypeEnum.BillPaymentCheck.ToString(), StringComparison.Ordinal))
                        {
                            continue;
                        }
                    

                        if (string.IsNullOrWhiteSpace(l.TxnId))
                        {
                            continue;
                        }

                        // This makes one extra API call per qualifying link. A null result is
                        // skipped and leaves the row as it was.
                        Intuit.Ipp.Data.BillPayment bp = await QBOProxy.GetAsync<Intuit.Ipp.Data.BillPayment>("BillPayment", l.TxnId);
                        if (bp == null || bp.TxnDate == null)
                        {
                            continue;
                        }

                        DateTime paidOn = bp.TxnDate;
                        string paidTxnId = l.TxnId;
                        // QBPaidType stores the link's type text as received, such as
                        // BillPaymentCheck. The desktop path instead stores names such as
                        // ttBillPaymentCheck, so the column holds different spellings depending on
                        // the backend.
                        string paidTypeText = t;

                        checkCmd.Parameters["@TxnIDQBO"].Value = transID;
                        checkCmd.Parameters["@PaidOn"].Value = paidOn;

                        // As on the desktop path, the check comes before the update, so a first or
                        // changed payment date is counted before it is written.
                        object exists = await checkCmd.ExecuteScalarAsync();
                        if (exists != null)
                        {
                            bpaid++;
                        }

                        updateCmd.Parameters["@PaidOn"].Value = paidOn;
                        updateCmd.Parameters["@QBPaidType"].Value = (object)paidTypeText ?? DBNull.Value;
                        updateCmd.Parameters["@QBPaidTxnID"].Value = (object)paidTxnId ?? DBNull.Value;
                        // The update targets bill.Id from the returned Bill, while the check used
                        // transID.
                        updateCmd.Parameters["@TxnIDQBO"].Value = bill.Id;

                        await updateCmd.ExecuteNonQueryAsync();
                    }
                }
            }

            return bpaid;
        }


        /// <summary>
        /// Posts one vendor invoice as a QuickBooks bill through the backend chosen by
        /// QBOProxy.qboActive. Returns false without posting when the invoice or its account
        /// postings are missing. Returns true once QuickBooks confirms and the local row is
        /// updated. Throws when a required id is missing, the vendor cannot be set, or QuickBooks
        /// gives no confirmation.
        /// </summary>
        public async Task<bool> AddBillAsync(ResaleNumError ResaleNumPopUpStr, EMVendorInvoice venBill)
        {
            if (QBOProxy.qboActive)
            {
                return await AddBill_Online(ResaleNumPopUpStr, venBill);
            }
            else
            {
                return await AddBill_Desktop(ResaleNumPopUpStr, venBill);
            }
        }

        /// <summary>
        /// Builds one BillAdd request with due date, memo, reference number, transaction date,
        /// vendor and one expense line per account posting, then sends it. If a bill comes back,
        /// its TxnID is stored on the POInvoices row. The customer and job helpers are awaited
        /// before the request is sent, so their work finishes before the expense lines use the job
        /// list id.
        /// </summary>
        private async Task<bool> AddBill_Desktop(ResaleNumError ResaleNumPopUpStr, EMVendorInvoice venBill)
        {
            bool retval = false;
            IBillRet qbBillRet = null;

            // A missing invoice or missing postings only show a warning box and return false, so
            // the caller sees a skipped bill rather than an exception. venBill?.InvoiceNumber
            // keeps the message itself from throwing when venBill is null.
            if (venBill == null || venBill.AccountPostings == null || venBill.AccountPostings.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bill " + venBill?.InvoiceNumber + " does not have any account mappings. Please ensure you have properly mapped out the accounts in the Acknowledgements and Costing module", "Missing account mappings", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            Vendor vendor = new Vendor();
            Customer customer = new Customer();
            Job job = new Job();

            string CustListID = string.Empty;
            string memo = string.Empty;

            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IBillAdd BillAdd = requestMsgSet.AppendBillAddRq();

            // DueDate is nullable; when it is null, no due date is set on the request.
            if (venBill.DueDate != null)
            {
                if (venBill.DueDate != null)
                {
                    BillAdd.DueDate.SetValue(venBill.DueDate.Value);
                }
            }

            // For the customer check, the purchase order's bill-to company takes precedence over
            // the end user. The same precedence decides billToCompany, used in the memo below.
            if (venBill.PurchaseOrder?.Order?.BillTo != null)
            {
                await customer.CExistsAsync(venBill.PurchaseOrder.Order.BillTo.ID, venBill.CorporateDivisionID, ResaleNumPopUpStr);
            }
            else if (venBill.EndUser != null)
            {
                await customer.CExistsAsync(venBill.EndUser.ID, venBill.CorporateDivisionID, ResaleNumPopUpStr);
            }

            EMCompany billToCompany = venBill.PurchaseOrder?.Order?.BillTo ?? venBill.EndUser;

            // The remit-to vendor takes precedence. Otherwise VendorID.Value is used, which throws
            // InvalidOperationException when VendorID is also null, before any QuickBooks request
            // is sent.
            var vendorID = await vendor.VExistsAsync(venBill.RemitTo?.ID ?? venBill.VendorID.Value, venBill.CorporateDivisionID);
            var qbVendor = vendorID;

            // RecordType decides the memo and whether expense lines carry a job reference. Project
            // and service-ticket bills require non-zero ids and resolve a job list id. Other uses
            // the invoice memo as is, and Inventory gets a PO and invoice reference. Any other
            // value leaves the memo empty and adds no customer reference.
            switch (venBill.RecordType)
            {
                case "Project":
                    if (!venBill.ProjectID.HasValue || venBill.ProjectID == 0 || !venBill.OrderID.HasValue || venBill.OrderID == 0)
                    {
                        throw new Exception(string.Format("SendBill_Desktop: Invoice {0} with ID {1} failed to send.\nProject ID and Order ID can not be empty or 0 for Project Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleJobAsync(venBill.ProjectID.Value, venBill.OrderID.Value, ResaleNumPopUpStr);

                    CustListID = await job.GetJobListIDAsync(venBill.ProjectID.Value, venBill.OrderID.Value);

                    // Example: job number 12, PO 34, invoice 56, customer name N and memo M give
                    // "Job # 12 PO # 34 PO Invoice # 56 Customer: N Memo:M". A missing job or PO
                    // number leaves its slot blank, because the null-conditional chain yields null
                    // and concatenation treats null as empty.
                    memo = "Job # " + venBill.Project?.JobNumber?.Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim() + " Customer: " + billToCompany?.Name?.Trim() + " Memo:" + venBill.Memo;

                    break;
                // The or pattern matches both spellings of the service ticket type.
                case "ServiceTicket" or "Service Ticket":
                    if (!venBill.ServiceTicketID.HasValue || venBill.ServiceTicketID == 0)
                    {
                        throw new Exception(string.Format("SendBill_Desktop: Invoice {0} with ID {1} failed to send.\nService Ticket ID can not be empty or 0 for Service Ticket Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleSTJobAsync(venBill.ServiceTicketID.Value, venBill.CorporateDivisionID, ResaleNumPopUpStr);

                    CustListID = await job.GetSTJobListIDAsync(venBill.ServiceTicketID.Value);

                    memo = "Service Ticket # " + venBill.ServiceTicketID.ToString().Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim() + " Customer: " + billToCompany?.Name?.Trim() + " Memo:" + venBill.Memo;
                    break;
                case "Other":
                    memo = venBill.Memo;
                    break;
                case "Inventory":
                    memo = "PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;
            }

            BillAdd.Memo.SetValue(memo);

            // Uses the trimmed invoice number, or the invoice ID when the number is null or empty,
            // cleaned by Truncate and cut to 20 characters. The online path allows 21.
            BillAdd.RefNumber.SetValue(string.IsNullOrEmpty(venBill.InvoiceNumber) ? Truncate(venBill.ID.ToString(), 20) : Truncate(venBill.InvoiceNumber.Trim(), 20));

            // When a paid date is present, it replaces the invoice date as the transaction date.
            BillAdd.TxnDate.SetValue(venBill.PaidOn == null ? venBill.InvoiceDate : (DateTime)venBill.PaidOn);

            // qbVendor.ToString() throws NullReferenceException when the vendor lookup returned
            // null. The catch turns that, or any SDK error, into an exception naming the invoice
            // ID, copying only the original message into its text.
            try
            {
                BillAdd.VendorRef.ListID.SetValue(qbVendor.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("An Error ocurred when sending Vendor Bill with ID {0}. Could not find the associated Vendor QB List ID.\n\n{1}", venBill.ID, ex.Message));
            }

            // Adds one expense line per posting, in posting order. Each line repeats the memo and
            // points to the job list id when one was found. The class is set only when the posting
            // has a Class, a positive ClassId and a non-empty ClassListId.
            foreach (EMVendorInvoiceAccountPosting invPosting in venBill.AccountPostings)
            {
                IExpenseLineAdd ExpenseAdd = BillAdd.ExpenseLineAddList.Append();

                ExpenseAdd.AccountRef.ListID.SetValue(invPosting.Account.ExternalAccountID);
                // The decimal amount is converted to double for the SDK field, keeping the sign as
                // stored.
                ExpenseAdd.Amount.SetValue(Convert.ToDouble(invPosting.Amount));
                ExpenseAdd.Memo.SetValue(memo);
                if (!string.IsNullOrEmpty(CustListID))
                {
                    ExpenseAdd.CustomerRef.ListID.SetValue(CustListID);
                }

                if (invPosting.Class != null && invPosting.ClassId > 0)
                {
                    if (!string.IsNullOrEmpty(invPosting.Class.ClassListId))
                    {
                        ExpenseAdd.ClassRef.ListID.SetValue(invPosting.Class.ClassListId);
                    }
                }
            }

            Globals.LastQBRequest = requestMsgSet.ToXMLString();

            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            // A null cast result means QuickBooks returned no bill detail. That leads to the
            // exception below, not to a false return.
            qbBillRet = (IBillRet)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            if (qbBillRet != null)
            {
                using (var dc = new EMDataContext())
                {
                    // EF Core turns each interpolated value into a SQL parameter. POID and
                    // POInvoiceID together select the row. SendToAccounting = 1 marks it as sent,
                    // which the paid-bill cutoff query requires.
                    await dc.Database.ExecuteSqlInterpolatedAsync(
                        $"UPDATE POinvoices SET TxnID = {qbBillRet.TxnID.GetValue()}, SendToAccounting = 1 WHERE POID = {venBill.POID} AND POInvoiceID = {venBill.ID}");
                }


                retval = true;
            }
            else
            {
                // The failure text is written to the console and then thrown, so the caller
                // receives it as an exception.
                Console.WriteLine("AddBill_Desktop: Failed to Send Vendor Bill " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Bill was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
                throw new Exception("AddBill_Desktop: Failed to Send Vendor Bill " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Bill was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
            }

            return retval;
        }
        /// <summary>
        /// Online twin that builds an Intuit.Ipp.Data.Bill instead of a QBFC request. Differences
        /// from the desktop path: only the end user is checked as a customer, and the project and
        /// service-ticket memos have no customer or free-text part. The memo goes into PrivateNote
        /// and each line's Description, DocNumber allows 21 characters, and the vendor lookup
        /// itself sits inside the try.
        /// </summary>
        private async Task<bool> AddBill_Online(ResaleNumError ResaleNumPopUpStr, EMVendorInvoice venBill)
        {
            bool retval = false;

            if (venBill == null || venBill.AccountPostings == null || venBill.AccountPostings.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Bill " + venBill?.InvoiceNumber + " does not have any account mappings. Please ensure you have properly mapped out the accounts in the Acknowledgements and Costing module", "Missing account mappings", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            Vendor vendor = new Vendor();
            Customer customer = new Customer();
            Job job = new Job();

            string custListId = string.Empty;
            string memo = string.Empty;
            string vendorKey = string.Empty;
            var bill = new Intuit.Ipp.Data.Bill();

            // The purchase order's bill-to company is not consulted here; only the end user is
            // checked.
            if (venBill.EndUser != null)
            {
                await customer.CExistsAsync(venBill.EndUser.ID, venBill.CorporateDivisionID, ResaleNumPopUpStr);
            }

            switch (venBill.RecordType)
            {
                case "Project":
                    if (!venBill.ProjectID.HasValue || venBill.ProjectID == 0 || !venBill.OrderID.HasValue || venBill.OrderID == 0)
                    {
                        throw new Exception(string.Format("SendBill_Online: Invoice {0} with ID {1} failed to send.\nProject ID and Order ID can not be empty or 0 for Project Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleJobAsync(venBill.ProjectID.Value, venBill.OrderID.Value, ResaleNumPopUpStr);

                    custListId = await job.GetJobListIDAsync(venBill.ProjectID.Value, venBill.OrderID.Value);

                    memo = "Job # " + venBill.Project?.JobNumber?.Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;

                case "ServiceTicket" or "Service Ticket":
                    if (!venBill.ServiceTicketID.HasValue || venBill.ServiceTicketID == 0)
                    {
                        throw new Exception(string.Format("SendBill_Online: Invoice {0} with ID {1} failed to send.\nService Ticket ID can not be empty or 0 for Service Ticket Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleSTJobAsync(venBill.ServiceTicketID.Value, venBill.CorporateDivisionID, ResaleNumPopUpStr);

                    custListId = await job.GetSTJobListIDAsync(venBill.ServiceTicketID.Value);

                    memo = "Service Ticket # " + venBill.ServiceTicketID.ToString().Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;

                case "Other":
                    memo = venBill.Memo;
                    break;

                case "Inventory":
                    memo = "PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;
            }

            if (venBill.DueDate != null)
            {
                if (venBill.DueDate != null)
                {
                    bill.DueDate = venBill.DueDate.Value;
                    // The SDK sends a value-type field only when its matching Specified flag is
                    // true. Each date and amount here is therefore paired with its flag, and
                    // leaving one false would send the bill without that value.
                    bill.DueDateSpecified = true;
                }
            }

            bill.PrivateNote = memo;


            // Gets the same cleaning as the desktop RefNumber, with one more character allowed.
            bill.DocNumber = string.IsNullOrEmpty(venBill.InvoiceNumber) ? Truncate(venBill.ID.ToString(), 21) : Truncate(venBill.InvoiceNumber.Trim(), 21);

            bill.TxnDate = venBill.PaidOn == null ? venBill.InvoiceDate : (DateTime)venBill.PaidOn;
            bill.TxnDateSpecified = true;

            try
            {
                // Because the lookup is inside the try, a failure while resolving the vendor is
                // also rethrown with the invoice ID in the message.
                var vendorKeyResult = await vendor.VExistsAsync(venBill.RemitTo?.ID ?? venBill.VendorID.Value, venBill.CorporateDivisionID);
                vendorKey = vendorKeyResult;
                bill.VendorRef = new ReferenceType { Value = vendorKey };
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("An Error ocurred when sending Vendor Bill with ID {0}. Could not find the associated Vendor QB List ID.\n\n{1}", venBill.ID, ex.Message));
            }


            var lines = new List<Intuit.Ipp.Data.Line>();

            foreach (var invPosting in venBill.AccountPostings)
            {
                var line = new Intuit.Ipp.Data.Line();
                // Each posting becomes an account-based expense line whose detail object is
                // attached through AnyIntuitObject. The account comes from the posting's
                // ExternalAccountIDQBO.
                line.DetailType = LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                line.DetailTypeSpecified = true;

                var accountBased = new AccountBasedExpenseLineDetail();
                accountBased.AccountRef = new ReferenceType { Value = invPosting.Account.ExternalAccountIDQBO };

                // The amount stays decimal and keeps its sign.
                line.Amount = invPosting.Amount;
                line.AmountSpecified = true;

                line.Description = memo;

                if (!string.IsNullOrEmpty(custListId))
                {
                    accountBased.CustomerRef = new ReferenceType { Value = custListId };
                }

                // The class is set under the same three conditions as on the desktop side, but
                // from ClassListIDQBO.
                if (invPosting.Class != null && invPosting.ClassId > 0)
                {
                    if (!string.IsNullOrEmpty(invPosting.Class.ClassListIDQBO))
                    {
                        accountBased.ClassRef = new ReferenceType { Value = invPosting.Class.ClassListIDQBO };
                    }
                }

                line.AnyIntuitObject = accountBased;

                lines.Add(line);
            }

            bill.Line = lines.ToArray();

            // The Id of the returned bill is what the online paid-bill refresh later reads from
            // TxnIDQBO and queries by.
            var qbBill = await QBOProxy.AddAsync<Intuit.Ipp.Data.Bill>("Bill", bill);

            if (qbBill != null)
            {
                using (var dc = new EMDataContext())
                {
                    // Only TxnIDQBO is written; the desktop TxnID column is left as it was.
                    await dc.Database.ExecuteSqlInterpolatedAsync(
                        $"UPDATE POinvoices SET TxnIDQBO = {qbBill.Id}, SendToAccounting = 1 WHERE POID = {venBill.POID} AND POInvoiceID = {venBill.ID}");
                }

                retval = true;
            }
            else
            {
                Console.WriteLine("AddBill_Online: Failed to Send Vendor Bill " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Bill was added. Please check QBO to confirm if the Vendor bill was added.");
                throw new Exception("AddBill_Online: Failed to Send Vendor Bill " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Bill was added. Please check QBO to confirm if the Vendor bill was added");
            }

            return retval;
        }

        /// <summary>
        /// Posts the invoice as a vendor credit instead of a bill. Backend choice, validation,
        /// lookups and return rules are the same as in AddBillAsync.
        /// </summary>
        public async Task<bool> AddVendorCreditAsync(ResaleNumError ResaleNumPopUpStr, EMVendorInvoice venBill)
        {
            if (QBOProxy.qboActive)
            {
                return await AddVendorCredit_Online(ResaleNumPopUpStr, venBill);
            }
            else
            {
                return await AddVendorCredit_Desktop(ResaleNumPopUpStr, venBill);
            }

        }

        /// <summary>
        /// Same steps as AddBill_Desktop but with a VendorCreditAdd request. It sets no due date,
        /// the project and service-ticket memos have no customer or free-text part, and line
        /// amounts are made positive.
        /// </summary>
        private async Task<bool> AddVendorCredit_Desktop(ResaleNumError ResaleNumPopUpStr, EMVendorInvoice venBill)
        {
            bool retval = false;
            IVendorCreditRet qbVendorCreditRet = null;

            if (venBill == null || venBill.AccountPostings == null || venBill.AccountPostings.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Vendor Credit " + venBill?.InvoiceNumber + " does not have any account mappings. Please ensure you have properly mapped out the accounts in the Acknowledgements and Costing module", "Missing account mappings", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            Vendor vendor = new Vendor();
            Customer customer = new Customer();
            Job job = new Job();

            string CustListID = string.Empty;
            string memo = string.Empty;

            IMsgSetRequest requestMsgSet = QBResponseRequest.GetRequestObject();
            IVendorCreditAdd VendorCreditAdd = requestMsgSet.AppendVendorCreditAddRq();

            if (venBill.PurchaseOrder?.Order?.BillTo != null)
            {
                await customer.CExistsAsync(venBill.PurchaseOrder.Order.BillTo.ID, venBill.CorporateDivisionID, ResaleNumPopUpStr);
            }
            else if (venBill.EndUser != null)
            {
                await customer.CExistsAsync(venBill.EndUser.ID, venBill.CorporateDivisionID, ResaleNumPopUpStr);
            }

            var vendorID = await vendor.VExistsAsync(venBill.RemitTo?.ID ?? venBill.VendorID.Value, venBill.CorporateDivisionID);
            var qbVendor = vendorID;

            switch (venBill.RecordType)
            {
                case "Project":
                    if (!venBill.ProjectID.HasValue || venBill.ProjectID == 0 || !venBill.OrderID.HasValue || venBill.OrderID == 0)
                    {
                        throw new Exception(string.Format("SendBill_Desktop: Invoice {0} with ID {1} failed to send.\nProject ID and Order ID can not be empty or 0 for Project Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleJobAsync(venBill.ProjectID.Value, venBill.OrderID.Value, ResaleNumPopUpStr);

                    CustListID = await job.GetJobListIDAsync(venBill.ProjectID.Value, venBill.OrderID.Value);

                    memo = "Job # " + venBill.Project?.JobNumber?.Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();

                    break;
                case "ServiceTicket" or "Service Ticket":
                    if (!venBill.ServiceTicketID.HasValue || venBill.ServiceTicketID == 0)
                    {
                        throw new Exception(string.Format("SendBill_Desktop: Invoice {0} with ID {1} failed to send.\nService Ticket ID can not be empty or 0 for Service Ticket Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleSTJobAsync(venBill.ServiceTicketID.Value, venBill.CorporateDivisionID, ResaleNumPopUpStr);

                    CustListID = await job.GetSTJobListIDAsync(venBill.ServiceTicketID.Value);

                    memo = "Service Ticket # " + venBill.ServiceTicketID.ToString().Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;
                case "Other":
                    memo = venBill.Memo;
                    break;
                case "Inventory":
                    memo = "PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;
            }

            VendorCreditAdd.Memo.SetValue(memo);

            VendorCreditAdd.RefNumber.SetValue(string.IsNullOrEmpty(venBill.InvoiceNumber) ? Truncate(venBill.ID.ToString(), 20) : Truncate(venBill.InvoiceNumber.Trim(), 20));

            VendorCreditAdd.TxnDate.SetValue(venBill.PaidOn == null ? venBill.InvoiceDate : (DateTime)venBill.PaidOn);

            try
            {
                VendorCreditAdd.VendorRef.ListID.SetValue(qbVendor.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("An Error ocurred when sending Vendor Credit with ID {0}. Could not find the associated Vendor QB List ID.\n\n{1}", venBill.ID, ex.Message));
            }

            foreach (EMVendorInvoiceAccountPosting invPosting in venBill.AccountPostings)
            {
                IExpenseLineAdd ExpenseAdd = VendorCreditAdd.ExpenseLineAddList.Append();

                ExpenseAdd.AccountRef.ListID.SetValue(invPosting.Account.ExternalAccountID);
                // Math.Abs makes every line positive, so a posting stored as negative still
                // produces a positive credit line. Example: a posting of -125.50 becomes a line of
                // 125.50, and a posting of 40 stays 40.
                ExpenseAdd.Amount.SetValue(Convert.ToDouble(Math.Abs(invPosting.Amount)));
                ExpenseAdd.Memo.SetValue(memo);
                if (!string.IsNullOrEmpty(CustListID))
                {
                    ExpenseAdd.CustomerRef.ListID.SetValue(CustListID);
                }

                if (invPosting.Class != null && invPosting.ClassId > 0)
                {
                    if (!string.IsNullOrEmpty(invPosting.Class.ClassListId))
                    {
                        ExpenseAdd.ClassRef.ListID.SetValue(invPosting.Class.ClassListId);
                    }
                }
            }

            Globals.LastQBRequest = requestMsgSet.ToXMLString();

            IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(requestMsgSet);
            if (responseMsgSet != null)
            {
                Globals.LastQBResponse = responseMsgSet.ToXMLString();
            }

            // A null cast result means no credit detail came back, which leads to the exception
            // below.
            qbVendorCreditRet = (IVendorCreditRet)responseMsgSet?.ResponseList?.GetAt(0)?.Detail;

            if (qbVendorCreditRet != null)
            {
                using (var dc = new EMDataContext())
                {
                    // Stores the credit's TxnID in POInvoices.TxnID, the same column bills use,
                    // and marks the row as sent.
                    await dc.Database.ExecuteSqlInterpolatedAsync(
                        $"UPDATE POinvoices SET TxnID = {qbVendorCreditRet.TxnID.GetValue()}, SendToAccounting = 1 WHERE POID = {venBill.POID} AND POInvoiceID = {venBill.ID}");
                }

                retval = true;
            }
            else
            {
                Console.WriteLine("AddVendorCredit_Desktop: Failed to Send Vendor Bill " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Bill was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
                throw new Exception("AddVendorCredit_Desktop: Failed to Send Vendor Bill " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Bill was added. Please ensure you have QuickBooks open and the QuickBooks Integration Files installed.");
            }


            return retval;
        }

        /// <summary>
        /// Online twin of the credit path. It builds an Intuit.Ipp.Data.VendorCredit, checks only
        /// the end user as a customer, sets no due date, and stores the returned Id in TxnIDQBO.
        /// </summary>
        private async Task<bool> AddVendorCredit_Online(ResaleNumError ResaleNumPopUpStr, EMVendorInvoice venBill)
        {
            bool retval = false;

            if (venBill == null || venBill.AccountPostings == null || venBill.AccountPostings.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Vendor Credit " + venBill?.InvoiceNumber + " does not have any account mappings. Please ensure you have properly mapped out the accounts in the Acknowledgements and Costing module", "Missing account mappings", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            Vendor vendor = new Vendor();
            Customer customer = new Customer();
            Job job = new Job();

            string CustListID = string.Empty;
            string memo = string.Empty;
            string qbVendor = string.Empty;
            var vendorCredit = new Intuit.Ipp.Data.VendorCredit();

            if (venBill.EndUser != null)
            {
                await customer.CExistsAsync(venBill.EndUser.ID, venBill.CorporateDivisionID, ResaleNumPopUpStr);
            }


            switch (venBill.RecordType)
            {
                case "Project":
                    if (!venBill.ProjectID.HasValue || venBill.ProjectID == 0 || !venBill.OrderID.HasValue || venBill.OrderID == 0)
                    {
                        throw new Exception(string.Format("AddVendorCredit_Online: Credit {0} with ID {1} failed to send.\nProject ID and Order ID can not be empty or 0 for Project Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleJobAsync(venBill.ProjectID.Value, venBill.OrderID.Value, ResaleNumPopUpStr);

                    CustListID = await job.GetJobListIDAsync(venBill.ProjectID.Value, venBill.OrderID.Value);

                    memo = "Job # " + venBill.Project?.JobNumber?.Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();

                    break;
                // Both spellings of the service ticket type are accepted here too.
                case "ServiceTicket" or "Service Ticket":
                    if (!venBill.ServiceTicketID.HasValue || venBill.ServiceTicketID == 0)
                    {
                        throw new Exception(string.Format("AddVendorCredit_Online: Credit {0} with ID {1} failed to send.\nService Ticket ID can not be empty or 0 for Service Ticket Vendor Bills.", venBill.InvoiceNumber, venBill.ID));
                    }

                    await job.HandleSTJobAsync(venBill.ServiceTicketID.Value, venBill.CorporateDivisionID, ResaleNumPopUpStr);

                    CustListID = await job.GetSTJobListIDAsync(venBill.ServiceTicketID.Value);

                    memo = "Service Ticket # " + venBill.ServiceTicketID.ToString().Trim() + " PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;
                case "Other":
                    memo = venBill.Memo;
                    break;
                case "Inventory":
                    memo = "PO # " + venBill.PurchaseOrder?.Number?.Trim() + " PO Invoice # " + venBill.InvoiceNumber.Trim();
                    break;
            }

            vendorCredit.PrivateNote = memo;


            vendorCredit.DocNumber = string.IsNullOrEmpty(venBill.InvoiceNumber) ? Truncate(venBill.ID.ToString(), 21) : Truncate(venBill.InvoiceNumber.Trim(), 21);

            vendorCredit.TxnDate = venBill.PaidOn == null ? venBill.InvoiceDate : (DateTime)venBill.PaidOn;
            vendorCredit.TxnDateSpecified = true;

            try
            {
                var vendorID = await vendor.VExistsAsync(venBill.RemitTo?.ID ?? venBill.VendorID.Value, venBill.CorporateDivisionID);
                qbVendor = vendorID;
                vendorCredit.VendorRef = new ReferenceType { Value = qbVendor };
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("An Error ocurred when sending Vendor Credit with ID {0}. Could not find the associated Vendor QB List ID.\n\n{1}", venBill.ID, ex.Message));
            }


            var lines = new List<Intuit.Ipp.Data.Line>();

            foreach (var invPosting in venBill.AccountPostings)
            {
                var line = new Intuit.Ipp.Data.Line();
                line.DetailType = LineDetailTypeEnum.AccountBasedExpenseLineDetail;
                line.DetailTypeSpecified = true;

                var accountBased = new AccountBasedExpenseLineDetail();
                accountBased.AccountRef = new ReferenceType { Value = invPosting.Account.ExternalAccountIDQBO };

                // Same sign rule as the desktop credit: the absolute value is sent.
                line.Amount = Math.Abs(invPosting.Amount);
                line.AmountSpecified = true;

                line.Description = memo;

                if (!string.IsNullOrEmpty(CustListID))
                {
                    accountBased.CustomerRef = new ReferenceType { Value = CustListID };
                }

                if (invPosting.Class != null && invPosting.ClassId > 0)
                {
                    if (!string.IsNullOrEmpty(invPosting.Class.ClassListIDQBO))
                    {
                        accountBased.ClassRef = new ReferenceType { Value = invPosting.Class.ClassListIDQBO };
                    }
                }

                line.AnyIntuitObject = accountBased;

                lines.Add(line);
            }

            vendorCredit.Line = lines.ToArray();

            // A null result means the credit was not confirmed, which leads to the exception
            // below.
            var qbBill = await QBOProxy.AddAsync<Intuit.Ipp.Data.VendorCredit>("VendorCredit", vendorCredit);

            if (qbBill != null)
            {
                using (var dc = new EMDataContext())
                {
                    await dc.Database.ExecuteSqlInterpolatedAsync(
                        $"UPDATE POinvoices SET TxnIDQBO = {qbBill.Id}, SendToAccounting = 1 WHERE POID = {venBill.POID} AND POInvoiceID = {venBill.ID}");
                }

                retval = true;
            }
            else
            {
                Console.WriteLine("AddVendorCredit_Online: Failed to Send Vendor Credit " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Credit was added. Please check QBO to confirm if the Vendor Credit was added.");
                throw new Exception("AddVendorCredit_Online: Failed to Send Vendor Credit " + venBill.InvoiceNumber + "\n\nQuickBooks did not provide confirmation that the Vendor Credit was added. Please check QBO to confirm if the Vendor Credit was added");
            }

            return retval;
        }

        /// <summary>
        /// Cleans a reference value and cuts it to maxLength; null or blank input returns null.
        /// Apostrophes are removed and the value is trimmed. Then every character that is not a
        /// letter, digit, whitespace, hyphen, dot or underscore is dropped, and whitespace runs
        /// become one space. Example: AB #12/34 'C' becomes AB #12/34 C, then AB 1234 C, which is 9
        /// characters and returned whole. With maxLength 5 it would become AB 12.
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }

            value = value.Replace("'", "").Trim();

            // Trimming happens before this removal, so a dropped character at an edge can leave a
            // space behind. "A #" ends as "A " with its trailing space kept. A value made only of
            // dropped characters, such as #/, returns an empty string rather than null.
            value = Regex.Replace(value, @"[^a-zA-Z0-9\s\-\._']", "");
            value = Regex.Replace(value, @"\s+", " ");

            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
    }
}
