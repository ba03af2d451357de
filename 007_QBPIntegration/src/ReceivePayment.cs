/*
 * AI NOTE: ReceivePayment.cs is responsible for handling recieve payment actions.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Microsoft.EntityFrameworkCore;
using QBFC13Lib;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Collections.Generic;

namespace QBPIntegration
{
    /// <summary>
    /// Posts customer payments, deposits and credit memos to QuickBooks, and reads back payments
    /// that QuickBooks has recorded against local invoices that are not fully paid. Each public
    /// entry point checks QBOProxy.qboActive. It then hands off to an _Online method that builds
    /// Intuit.Ipp.Data objects, or to a _Desktop method that builds a QBFC request set and sends it
    /// through QBResponseRequest. Payment posting looks up the linked QuickBooks invoice first;
    /// when one is found, it applies the amount to that invoice and takes the invoice's customer,
    /// and otherwise it keeps the job's customer. Payment method names are found or created on
    /// demand, and created names are gathered in PaidTypeCreated for the life of the instance. The
    /// CheckPaidInvoices paths compare QuickBooks payment links with local ProjectPaymentsReceived
    /// rows and insert the missing rows in one save.
    /// </summary>
    public class ReceivePayment
    {
        /// <summary>
        /// Holds the trimmed names of payment methods this instance created in QuickBooks. The set
        /// keeps one entry per name, and nothing in the class clears it, so it grows across calls
        /// on the same instance.
        /// </summary>
        public HashSet<string> PaidTypeCreated;

        public ReceivePayment()
        {
            PaidTypeCreated = new HashSet<string>();
        }

        /*
        AI NOTE
        AddDepositPayment:
        Sends a deposit to QuickBooks as a customer payment. When an invoice is found for the deposit the payment is applied to it,
        otherwise on desktop the payment is auto-applied.
        */
        [CLSCompliant(false)]
        public async Task<bool> AddDepositPayment(EMDeposit deposit)
        {
            // The global flag is read on every call, so changing it between calls changes which
            // QuickBooks edition receives the deposit.
            if (QBOProxy.qboActive)
            {
                return await AddDepositPayment_Online(deposit);
            }
            else
            {
                return await AddDepositPayment_Desktop(deposit);
            }
        }

        private async Task<bool> AddDepositPayment_Online(EMDeposit deposit)
        {
            Intuit.Ipp.Data.Payment qboPayment = new Intuit.Ipp.Data.Payment();
            Job payJob = new Job();
            Invoice payInvoice = new Invoice();

            // The customer starts as the deposit's job, looked up by project ID and order ID, with
            // the order ID becoming 0 when null. If an invoice is linked to the deposit, its
            // customer replaces this one below.
            qboPayment.CustomerRef = new ReferenceType { Value = await payJob.GetJobListIDAsync(deposit.ProjectID, deposit.ProjectOrderId.GetValueOrDefault()) };

            // stable reference number
            qboPayment.PaymentRefNum = !string.IsNullOrEmpty(deposit.ReferenceNumber)
                ? Truncate(deposit.ReferenceNumber, 9)
                : Truncate($"dep-{deposit.ID}", 9);

            // The reference number set above keeps at most 9 characters after trimming. For
            // example, a deposit with no reference number and ID 1234567 gets "dep-12345".
            qboPayment.TotalAmt = deposit.DepositAmount;
            // The Specified flags tell the Intuit SDK serializer to include these value-type
            // fields; without them the amount and date are left out of the request.
            qboPayment.TotalAmtSpecified = true;
            qboPayment.TxnDate = deposit.TxnDate;
            qboPayment.TxnDateSpecified = true;

            // GetDepositInvoiceAsync returns a plain object, which on Online is cast to the Intuit
            // invoice type. Null means no QuickBooks invoice is tied to this deposit ID.
            Intuit.Ipp.Data.Invoice? qboInvoice = (Intuit.Ipp.Data.Invoice?)await payInvoice.GetDepositInvoiceAsync(deposit.ID);

            var payments = new List<Line>();
            // With an invoice, a single payment line links the whole deposit amount to it. Without
            // one, Line stays an empty array and the payment is posted with no invoice link.
            if (qboInvoice != null)
            {
                qboPayment.CustomerRef = new ReferenceType { Value = qboInvoice.CustomerRef.Value };
                payments.Add(new Line
                {
                    DetailType = LineDetailTypeEnum.PaymentLineDetail,
                    DetailTypeSpecified = true,
                    Amount = deposit.DepositAmount,
                    AmountSpecified = true,
                    LinkedTxn = new[] { new LinkedTxn { TxnId = qboInvoice.Id, TxnType = "Invoice" } }
                });
            }
            qboPayment.Line = payments.ToArray();
            // Success here only means AddAsync returned an object. The returned Id is neither
            // checked nor stored on the deposit.
            var addedPayment = await QBOProxy.AddAsync<Intuit.Ipp.Data.Payment>("Payment", qboPayment, null);

            if (addedPayment != null) return true;
            return false;
        }

        private async Task<bool> AddDepositPayment_Desktop(EMDeposit deposit)
        {
            // Builds one ReceivePaymentAdd in a fresh request set. Nothing is sent until
            // GetResponseObject below, so every field must be set before that call.
            IMsgSetRequest msgsetRequest = QBResponseRequest.GetRequestObject();

            IReceivePaymentAdd payment = msgsetRequest.AppendReceivePaymentAddRq();

            // The branch below sets one of the two choices in ORApplyPayment: either an applied-to
            // entry for the invoice or auto-apply.
            IORApplyPayment invoice = payment.ORApplyPayment;
            Job job = new Job();
            Invoice payInvoice = new Invoice();

            // The customer comes from the job first, with the order ID becoming 0 when null. A
            // matching invoice overwrites it.
            payment.CustomerRef.ListID.SetValue(await job.GetJobListIDAsync(deposit.ProjectID, deposit.ProjectOrderId.GetValueOrDefault()));

            // stable reference number
            payment.RefNumber.SetValue(
                !string.IsNullOrEmpty(deposit.ReferenceNumber)
                    ? Truncate(deposit.ReferenceNumber, 9)
                    : Truncate($"dep-{deposit.ID}", 9)
            );

            // QBFC amounts are doubles, so the decimal deposit amount is converted without
            // rounding, unlike the payment path, which rounds to 2 places.
            payment.TotalAmount.SetValue(Convert.ToDouble((double)deposit.DepositAmount));
            payment.TxnDate.SetValue(deposit.TxnDate);

            // On Desktop the invoice comes back as an IInvoiceRet boxed in object. Null means the
            // deposit has no QuickBooks invoice.
            object r = await payInvoice.GetDepositInvoiceAsync(deposit.ID);
            if (r != null)
            {
                IInvoiceRet qbInvoice = (IInvoiceRet)r;

                // Update the payment object with values from matching invoice
                payment.CustomerRef.ListID.SetValue(qbInvoice.CustomerRef.ListID.GetValue());

                // Set details for applying the payment to invoice
                IAppliedToTxnAdd payments = invoice.AppliedToTxnAddList.Append();
                payments.Type.GetAsString();
                // The applied amount is the whole deposit, so the payment is spent entirely on
                // this one invoice's TxnID.
                payments.PaymentAmount.SetValue(Convert.ToDouble((double)deposit.DepositAmount));
                payments.TxnID.SetValue(qbInvoice.TxnID.GetValue());

                // The AR account is copied from the invoice, so the payment posts to the same
                // receivable account the invoice used.
                payment.ARAccountRef.ListID.SetValue(qbInvoice.ARAccountRef.ListID.GetValue());
            }
            else
            {
                // Payments that didn't get attached to an invoice like deposits for example
                invoice.IsAutoApply.SetValue(true);
            }

            // The request and response XML are kept in Globals for inspection. Every QuickBooks
            // exchange in this class overwrites them, so they only hold the latest one.
            Globals.LastQBRequest = msgsetRequest.ToXMLString();
            IMsgSetResponse responseSet = QBResponseRequest.GetResponseObject(msgsetRequest);
            if (responseSet != null) Globals.LastQBResponse = responseSet.ToXMLString();

            // Any non-null detail on the first response counts as success. The new TxnID is not
            // read back for deposits.
            if (responseSet?.ResponseList?.GetAt(0)?.Detail != null) return true;
            return false;
        }

        /* AI NOTE
         * AddPaymentAsync handles appending inbound cutomer payments to quickbooks
         * The job is matched by project, service ticket or service agreement
         * The payment type ("paid by") is sent along as the payment method, the same for QBO and QBD.
        */
        [CLSCompliant(false)]
        public async Task<bool> AddPaymentAsync(EMCustomerPayment payment)
        {
            if (QBOProxy.qboActive)
            {
                return await AddPayment_Online(payment);
            }
            else
            {
                return await AddPayment_Desktop(payment);
            }
        }

        private async Task<bool> AddPayment_Online(EMCustomerPayment pay)
        {
            Invoice payInvoice = new Invoice();
            // The invoice is fetched first, so the overpayment check and the customer, AR account
            // and link set below all come from QuickBooks' copy of it.
            object? qboResult = await payInvoice.GetInvoiceAsync(pay.InvoiceID);
            Intuit.Ipp.Data.Invoice? qbInvoice = (Intuit.Ipp.Data.Invoice?)qboResult;
            // The prompt appears only when the invoice exists and the unrounded payment exceeds
            // its QuickBooks Balance. Answering No returns false before anything is sent. For
            // example, paying 150.555 against a balance of 150 shows "$150.56" and "$150".
            if (
                qbInvoice != null
                && pay.Amount > qbInvoice.Balance
                && XtraMessageBox.Show(
                        $"This payment amount is higher than the invoice it is being posted to. Would you like to apply this payment anyways?"
                        + $"\n\nYou are applying ${Math.Round(pay.Amount, 2, MidpointRounding.AwayFromZero)}. QuickBooks shows a balance of ${qbInvoice.Balance}",
                        $"Invoice {qbInvoice.DocNumber}",
                        MessageBoxButtons.YesNo
                    ) == DialogResult.No
            )
            {
                return false;
            }

            Intuit.Ipp.Data.Payment qboPayment = new Intuit.Ipp.Data.Payment();
            Job payJob = new Job();
            // The customer is chosen by the invoice's record type, and both spaced and unspaced
            // spellings are accepted. Any other type leaves CustomerRef unset here; a found
            // QuickBooks invoice replaces it at the link step in every case.
            switch (pay.Invoice.RecordType)
            {
                case "Project":
                    // Project payments also need the order ID from the local invoice. A null
                    // ProjectID becomes 0.
                    qboPayment.CustomerRef = new ReferenceType { Value = await payJob.GetJobListIDAsync(pay.ProjectID.GetValueOrDefault(), pay.Invoice.Order.ID) };
                    break;
                case "ServiceTicket":
                case "Service Ticket":
                    qboPayment.CustomerRef = new ReferenceType { Value = await payJob.GetSTJobListIDAsync(pay.ServiceTicketID.GetValueOrDefault()) };
                    break;
                case "ServiceAgreement":
                case "Service Agreement":
                    qboPayment.CustomerRef = new ReferenceType { Value = await payJob.GetSAJobListIDAsync(pay.ServiceAgreementID.GetValueOrDefault()) };
                    break;
            }

            qboPayment.TotalAmt = pay.Amount;
            qboPayment.TotalAmtSpecified = true;
            // The reference is the trimmed reference number cut to 9 characters, or "em" plus the
            // ID when it is empty. For example, ID 1234567890 gives "em1234567".
            qboPayment.PaymentRefNum = !string.IsNullOrEmpty(pay.ReferenceNumber) ? Truncate(pay.ReferenceNumber, 9) : Truncate("em" + pay.ID.ToString(), 9);
            // TxnDate is sent only when there is a received date; otherwise TxnDateSpecified stays
            // false and the date is left out of the request.
            if (pay.ReceivedDate.HasValue)
            {
                qboPayment.TxnDate = pay.ReceivedDate.Value;
                qboPayment.TxnDateSpecified = true;
            }
            // Online passes the full method name, which is not cut to 31 characters as on Desktop.
            // The lookup may create the method in QuickBooks and add its name to PaidTypeCreated.
            if (!string.IsNullOrEmpty(pay.PaymentMethod))
            {
                qboPayment.PaymentMethodRef = new ReferenceType
                {
                    Value = await HandlePaymentMethodAsync(pay.PaymentMethod),
                };
            }

            var payments = new List<Line>();
            // Only a found invoice gives the payment a line linking the whole amount to it, along
            // with the invoice's customer and, when present, its AR account. Otherwise Line is
            // empty.
            if (qbInvoice != null)
            {
                qboPayment.CustomerRef = new ReferenceType { Value = qbInvoice.CustomerRef.Value };
                Line payment = new Line
                {
                    DetailType = LineDetailTypeEnum.PaymentLineDetail,
                    DetailTypeSpecified = true,
                    Amount = pay.Amount,
                    AmountSpecified = true,
                    LinkedTxn = new[]
                    {
                        new LinkedTxn
                        {
                            TxnId = qbInvoice.Id,
                            TxnType = "Invoice",
                        },
                    },
                };
                if (qbInvoice.ARAccountRef != null && qbInvoice.ARAccountRef.Value != null)
                {
                    qboPayment.ARAccountRef = new ReferenceType { Value = qbInvoice.ARAccountRef.Value };
                }

                payments.Add(payment);
            }

            qboPayment.Line = payments.ToArray();

            var addedPayment = await QBOProxy.AddAsync<Intuit.Ipp.Data.Payment>("Payment", qboPayment, null);

            // Success requires a returned entity with a non-empty Id. That Id is written to
            // QuickBooksID on the caller's payment object.
            if (addedPayment != null && !string.IsNullOrEmpty(addedPayment.Id))
            {
                pay.QuickBooksID = addedPayment.Id;
                return true;
            }
            return false;
        }

        private async Task<bool> AddPayment_Desktop(EMCustomerPayment pay)
        {
            Invoice payInvoice = new Invoice();
            object? qboResult = await payInvoice.GetInvoiceAsync(pay.InvoiceID);
            // This is the same lookup as Online, but the Desktop result is an IInvoiceRet, and
            // null means no linked QuickBooks invoice.
            IInvoiceRet? qbInvoice = (IInvoiceRet?)qboResult;
            if (qbInvoice != null)
            {
                // The payment is rounded to 2 places with the default to-even rule of Math.Round
                // for decimals, then compared with BalanceRemaining. So 100.004 against 100.00
                // does not prompt. Answering No returns false before any request is built.
                if (Math.Round(pay.Amount, 2) > (decimal)qbInvoice.BalanceRemaining.GetValue() && XtraMessageBox.Show("This payment amount is higher than the invoice it is being posted to. Would you like to apply this payment anyways?", $"Invoice {qbInvoice.RefNumber.GetValue()}", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
            }

            IMsgSetRequest request = QBResponseRequest.GetRequestObject();//appended request object for queued requests
            IReceivePaymentAdd payment = request.AppendReceivePaymentAddRq();
            Job payJob = new Job();
            // This is the same record-type switch as Online. Unmatched types leave ListID unset
            // until an invoice match fills it.
            switch (pay.Invoice.RecordType)
            {
                case "Project":
                    payment.CustomerRef.ListID.SetValue(await payJob.GetJobListIDAsync(pay.ProjectID.GetValueOrDefault(), pay.Invoice.Order.ID));
                    break;
                case "ServiceTicket":
                case "Service Ticket":
                    payment.CustomerRef.ListID.SetValue(await payJob.GetSTJobListIDAsync(pay.ServiceTicketID.GetValueOrDefault()));
                    break;
                case "ServiceAgreement":
                case "Service Agreement":
                    payment.CustomerRef.ListID.SetValue(await payJob.GetSAJobListIDAsync(pay.ServiceAgreementID.GetValueOrDefault()));
                    break;
            }

            // The total and the applied amount below are both the double rounded to 2 places, so
            // they always agree.
            payment.TotalAmount.SetValue(Math.Round((double)pay.Amount, 2));
            // This uses the same 9-character reference rule as Online, with "em" plus the ID as
            // the fallback.
            payment.RefNumber.SetValue(!string.IsNullOrEmpty(pay.ReferenceNumber) ? Truncate(pay.ReferenceNumber, 9) : Truncate("em" + pay.ID.ToString(), 9));
            if (pay.ReceivedDate.HasValue) { payment.TxnDate.SetValue(pay.ReceivedDate.Value); }
            if (!string.IsNullOrEmpty(pay.PaymentMethod))
            {
                // The method name is cut to 31 characters before the lookup, and the ListID that
                // comes back becomes the payment method reference.
                payment.PaymentMethodRef.ListID.SetValue(await HandlePaymentMethodAsync(Truncate(pay.PaymentMethod, 31)));
            }

            IORApplyPayment? invoice = payment.ORApplyPayment;
            // With an invoice, the rounded amount is applied to its TxnID and its customer and AR
            // account are used. Without one, QuickBooks is told to auto-apply the payment.
            if (qbInvoice != null)
            {
                payment.CustomerRef.ListID.SetValue(qbInvoice.CustomerRef.ListID.GetValue());
                IAppliedToTxnAdd payments = invoice.AppliedToTxnAddList.Append();
                payments.Type.GetAsString();
                payments.PaymentAmount.SetValue(Math.Round((double)pay.Amount, 2));
                payments.TxnID.SetValue(qbInvoice.TxnID.GetValue());
                payment.ARAccountRef.ListID.SetValue(qbInvoice.ARAccountRef.ListID.GetValue());
            }
            else
            {
                invoice.IsAutoApply.SetValue(true);
            }

            IReceivePaymentRet? r = null;
            Globals.LastQBRequest = request.ToXMLString();
            IMsgSetResponse? responseSet = QBResponseRequest.GetResponseObject(request);
            if (responseSet != null) Globals.LastQBResponse = responseSet.ToXMLString();
            // The first response's detail is read as an IReceivePaymentRet. Success needs a
            // non-empty TxnID, which is stored in pay.QuickBooksID.
            r = (IReceivePaymentRet?)responseSet?.ResponseList?.GetAt(0)?.Detail;
            if (r != null && !string.IsNullOrEmpty(r.TxnID?.GetValue()))
            {
                pay.QuickBooksID = r.TxnID?.GetValue();
                return true;
            }
            return false;
        }

        /* AI NOTE
        AddPaymentCreditMemoAsync handles adding in credited payments as credit memos.
       */

        [CLSCompliant(false)]
        public async Task<bool> AddPaymentCreditMemoAsync(EMCustomerPayment credit, ResaleNumError ResaleNumPopUpStr)
        {
            // Past the mapping check, both paths read credit.Invoice.BillTo, credit.Invoice.Order
            // and credit.Project, so these must be set on the credit.
            if (QBOProxy.qboActive)
            {
                return await AddPaymentCreditMemo_Online(credit, ResaleNumPopUpStr);
            }
            else
            {
                return await AddPaymentCreditMemo_Desktop(credit, ResaleNumPopUpStr);
            }
        }

        private async Task<bool> AddPaymentCreditMemo_Online(EMCustomerPayment credit, ResaleNumError ResaleNumPopUpStr)
        {
            // A null credit, or one with no account mappings, shows a warning and returns false
            // without contacting QuickBooks.
            if (credit == null || credit.AccountMappings == null || credit.AccountMappings.Count == 0)
            {
                XtraMessageBox.Show($"Credit {credit?.ReferenceNumber} does not have any account mappings. Please ensure you have properly mapped out the accounts in the Customer Credit Module", $"Missing account mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            CreditMemo qboCredit = new CreditMemo();
            var lines = new List<Line>();

            //customer and job get set off the invoice data, not the credit itself
            await new Customer().CExistsAsync(credit.Invoice.BillTo.ID, credit.Project.CorporateDivisionID, ResaleNumPopUpStr);

            //job
            Job payJob = new Job();
            // The customer and job calls run before GetJobListIDAsync below, so the job lookup
            // runs after both have been ensured in QuickBooks.
            await payJob.HandleJobAsync(credit.Project.ID, credit.Invoice.Order.ID, ResaleNumPopUpStr, 0); // make sure job exists
            Invoice payInvoice = new Invoice();
            // A null invoice result leaves InvoiceRef unset, and the credit memo is still posted
            // to the job.
            Intuit.Ipp.Data.Invoice qbInvoice = (Intuit.Ipp.Data.Invoice)await payInvoice.GetInvoiceAsync(credit.Invoice.ID);
            qboCredit.CustomerRef = new ReferenceType { Value = await payJob.GetJobListIDAsync(credit.Project.ID, credit.Invoice.Order.ID) };

            //head of credit
            qboCredit.TotalAmt = credit.CreditAmount;
            qboCredit.TotalAmtSpecified = true;
            if (credit.ReceivedDate.HasValue)
            {
                qboCredit.TxnDate = credit.ReceivedDate.Value;
                qboCredit.TxnDateSpecified = true;
            }
            if (qbInvoice != null)
            {
                qboCredit.InvoiceRef = new ReferenceType { Value = qbInvoice.Id };
            }
            qboCredit.DocNumber = Truncate(string.IsNullOrEmpty(credit.ReferenceNumber) ? "em" + credit.ID.ToString() : credit.ReferenceNumber, 21); //max is 21 for this
            // The customer memo carries the reference number exactly as given, without trimming or
            // a length limit. When the reference is empty, DocNumber falls back to "em" plus the
            // ID.
            qboCredit.CustomerMemo = new MemoRef { Value = credit.ReferenceNumber };

            //lines
            foreach (var mapping in credit.AccountMappings)
            {
                // A mapping without an Account throws and abandons the whole credit memo before
                // anything is sent, discarding lines already built.
                if (mapping.Account == null)
                    throw new Exception($"ReceivePayment - AddPaymentCreditMemo_Desktop:Could not find one or more Accounts related to Credit with Ref#: {credit.ReferenceNumber}");
                var line = new Line
                {
                    DetailType = LineDetailTypeEnum.SalesItemLineDetail,
                    DetailTypeSpecified = true,
                };

                SalesItemLineDetail detail = new SalesItemLineDetail();
                line.Description = credit.CreditReason;

                // The item comes from the account's stored QBO item ID. If that is missing but the
                // account has a QBO account ID, the item comes from GetItemListIDAsync. With
                // neither, the method throws and asks the user to import the chart of accounts.
                if (string.IsNullOrEmpty(mapping.Account.ItemListIDQBO))
                {
                    if (string.IsNullOrEmpty(mapping.Account.ExternalAccountIDQBO))
                    {
                        throw new Exception($"The Account {mapping.Account.AccountDisplayByName} has not yet been mapped to QuickBooks. Please try Importing your Chart of Accounts before sending Credits again.");
                    }
                    ItemNonInventory qbItem = new ItemNonInventory();
                    detail.ItemRef = new ReferenceType { Value = await qbItem.GetItemListIDAsync(mapping.Account) };
                }
                else
                {
                    detail.ItemRef = new ReferenceType { Value = mapping.Account.ItemListIDQBO };
                }
                // Each line has quantity 1 at the mapping's credit amount, or 0 when that is null.
                // Online keeps the amount's sign as stored, while Desktop sends the absolute
                // value.
                detail.Qty = 1M;
                detail.QtySpecified = true;
                line.Amount = mapping.CreditAmount ?? 0;
                line.AmountSpecified = true;
                // A class is attached only when the mapping's class has a QBO class ID.
                if (!string.IsNullOrEmpty(mapping.Class?.ClassListIDQBO))
                {
                    detail.ClassRef = new ReferenceType { Value = mapping.Class.ClassListIDQBO };
                }
                // The sales item detail travels in AnyIntuitObject, matching the
                // SalesItemLineDetail DetailType set on the line.
                line.AnyIntuitObject = detail;
                lines.Add(line);
            }
            qboCredit.Line = lines.ToArray();
            var addedCredit = await QBOProxy.AddAsync<CreditMemo>("CreditMemo", qboCredit, null);
            // Success needs a non-empty Id, which is stored in credit.QuickBooksID.
            if (addedCredit != null && !string.IsNullOrEmpty(addedCredit.Id))
            {
                credit.QuickBooksID = addedCredit?.Id;
                return true;
            }
            return false;
        }

        private async Task<bool> AddPaymentCreditMemo_Desktop(EMCustomerPayment credit, ResaleNumError ResaleNumPopUpStr)
        {
            // This is the same mapping check as Online: a warning and false when there are no
            // mappings.
            if (credit == null || credit.AccountMappings == null || credit.AccountMappings.Count == 0)
            {
                XtraMessageBox.Show($"Credit {credit?.ReferenceNumber} does not have any account mappings. Please ensure you have properly mapped out the accounts in the Customer Credit Module", $"Missing account mappings", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            IMsgSetRequest request = QBResponseRequest.GetRequestObject();//appended request object for queued requests
            ICreditMemoAdd payment = request.AppendCreditMemoAddRq();

            //making sure the customer exists
            await new Customer().CExistsAsync(credit.Invoice.BillTo.ID, credit.Project.CorporateDivisionID, ResaleNumPopUpStr);
            // Ensure the job exists in QuickBooks
            Job job = new Job();
            await job.HandleJobAsync(credit.Project.ID, credit.Invoice.Order.ID, ResaleNumPopUpStr, 0); // make sure job exists
            Invoice payInvoice = new Invoice();
            await payInvoice.GetInvoiceAsync(credit.Invoice.ID);
            // The credit memo's customer is the job resolved from the project and the invoice's
            // order.
            payment.CustomerRef.ListID.SetValue(await job.GetJobListIDAsync(credit.Project.ID, credit.Invoice.Order.ID));
            payment.Memo.SetValue(Truncate(credit.ReferenceNumber, 11));//max for this is 11
            if (credit.ReceivedDate.HasValue)
            {
                payment.TxnDate.SetValue(credit.ReceivedDate.Value);
            }
            // RefNumber is cut to 11 characters, with "em" plus the ID as the fallback. For
            // example, ID 123456789012 gives "em123456789".
            payment.RefNumber.SetValue(!string.IsNullOrEmpty(credit.ReferenceNumber) ? Truncate(credit.ReferenceNumber, 11) : Truncate("em" + credit.ID.ToString(), 11));

            //setting accounts
            foreach (var mapping in credit.AccountMappings)
            {
                if (mapping.Account == null)
                    throw new Exception($"ReceivePayment - AddPaymentCreditMemo_Desktop:Could not find one or more Accounts related to Credit with Ref#: {credit.ReferenceNumber}");
                // Each mapping appends one credit memo line, and every line uses the credit reason
                // as its description.
                IORCreditMemoLineAdd ln = payment.ORCreditMemoLineAddList.Append();
                ln.CreditMemoLineAdd.Desc.SetValue(credit.CreditReason);
                // This is the same item choice as Online, but it reads the Desktop fields
                // ItemListID and ExternalAccountID.
                if (string.IsNullOrEmpty(mapping.Account.ItemListID))
                {
                    if (string.IsNullOrEmpty(mapping.Account.ExternalAccountID))
                    {
                        throw new Exception($"The Account {mapping.Account.AccountDisplayByName} has not yet been mapped to QuickBooks. Please try Importing your Chart of Accounts before sending Credits again.");
                    }
                    ItemNonInventory qbItem = new ItemNonInventory();
                    ln.CreditMemoLineAdd.ItemRef.ListID.SetValue(await qbItem.GetItemListIDAsync(mapping.Account));
                }
                else
                {
                    ln.CreditMemoLineAdd.ItemRef.ListID.SetValue(mapping.Account.ItemListID.ToString());
                }
                ln.CreditMemoLineAdd.Quantity.SetValue(1);
                // The amount is the absolute value rounded to 2 places away from zero. For
                // example, a mapping of -40.125 is sent as 40.13.
                var amt = Math.Round(Math.Abs((double)(mapping.CreditAmount ?? 0)), 2, MidpointRounding.AwayFromZero);
                ln.CreditMemoLineAdd.Amount.SetValue(amt);
                if (!string.IsNullOrEmpty(mapping.Class?.ClassListId))
                {
                    ln.CreditMemoLineAdd.ClassRef.ListID.SetValue(mapping.Class.ClassListId);
                }
                // Other1 carries the local ProjectInvoiceItemAccountId on each QuickBooks line.
                ln.CreditMemoLineAdd.Other1.SetValue(mapping.ProjectInvoiceItemAccountId.ToString());
            }

            ICreditMemoRet? r = null;
            Globals.LastQBRequest = request.ToXMLString();
            IMsgSetResponse? responseSet = QBResponseRequest.GetResponseObject(request);
            if (responseSet != null) Globals.LastQBResponse = responseSet.ToXMLString();
            // Success needs a non-empty TxnID on the returned credit memo, which is stored in
            // credit.QuickBooksID.
            r = (ICreditMemoRet?)responseSet?.ResponseList?.GetAt(0)?.Detail;
            if (r != null && !string.IsNullOrEmpty(r.TxnID?.GetValue()))
            {
                credit.QuickBooksID = r.TxnID?.GetValue();
                return true;
            }
            return false;
        }

        /* AI NOTE
         * HandlePaymentMethooAsync: handles the payment type being sent from EM, if a payment type isn't in QuickBooks it gets added,
         * and the names of the types added are recorded in PaidTypeCreated.
         */
        public async Task<string> HandlePaymentMethodAsync(string PaidBy)
        {
            // Desktop names are cut to 31 characters before the lookup or creation; Online names
            // are passed whole.
            if (QBOProxy.qboActive)
            {
                return await HandlePaymentMethod_Online(PaidBy);
            }
            else
            {
                return await HandlePaymentMethod_Desktop(Truncate(PaidBy, 31));
            }
        }

        public async Task<string> HandlePaymentMethod_Online(string PaidBy)
        {
            // Looks up the method by exact trimmed name, escaping single quotes as \' in the query
            // text, so "Owner's Check" becomes 'Owner\'s Check'. FirstOrDefault gives null when
            // nothing matches.
            PaymentMethod method = (await QBOProxy.QueryAsync<List<PaymentMethod>>($"SELECT * FROM PaymentMethod WHERE Name = '{PaidBy.Trim().Replace("'", "\\'")}'", "PaymentMethod", null, null, null)).FirstOrDefault();
            // A missing method is created as active under the trimmed name, and that name is
            // recorded in PaidTypeCreated. The Id of the found or created method is returned.
            if (method == null)
            {
                PaymentMethod newMethod = new PaymentMethod();
                newMethod.Active = true;
                newMethod.Name = PaidBy.Trim();
                method = await QBOProxy.AddAsync<PaymentMethod>("PaymentMethod", newMethod, null);
                PaidTypeCreated.Add(PaidBy.Trim());
            }

            return method.Id;
        }

        public async Task<string> HandlePaymentMethod_Desktop(string PaidBy)
        {
            QBResponseRequest.GetInstance();
            IMsgSetRequest oRequestset = QBResponseRequest.GetRequestObject();
            // Queries by the trimmed full name. A null detail, as when nothing is returned, leads
            // to the add branch below.
            oRequestset.AppendPaymentMethodQueryRq().ORPaymentMethodListQuery.FullNameList.Add(PaidBy.Trim());
            Globals.LastQBRequest = oRequestset.ToXMLString();
            IMsgSetResponse? responseSet = QBResponseRequest.GetResponseObject(oRequestset);
            if (responseSet != null) Globals.LastQBResponse = responseSet.ToXMLString();
            IPaymentMethodRetList? paidBy = (IPaymentMethodRetList?)responseSet?.ResponseList?.GetAt(0)?.Detail;
            if (paidBy == null)
            {
                // A separate request set adds the method as active. PaidTypeCreated is updated
                // only if QuickBooks returns the new record, and its ListID is returned, or null
                // when there is none.
                IMsgSetRequest paidByRequest = QBResponseRequest.GetRequestObject();

                //set update fields
                IPaymentMethodAdd? paidBy_ = paidByRequest.AppendPaymentMethodAddRq();
                paidBy_.IsActive.SetValue(true);
                paidBy_.Name.SetValue(PaidBy.Trim());
                Globals.LastQBRequest = paidByRequest.ToXMLString();
                IMsgSetResponse? response = QBResponseRequest.GetResponseObject(paidByRequest);
                if (response != null) Globals.LastQBResponse = response.ToXMLString();
                IPaymentMethodRet? retPaidBy = (IPaymentMethodRet?)response?.ResponseList?.GetAt(0)?.Detail;
                if (retPaidBy != null) { PaidTypeCreated.Add(PaidBy.Trim()); }
                return retPaidBy?.ListID?.GetValue()?.ToString();
            }
            // When there are matches, the ListID of the first one is returned.
            return paidBy.GetAt(0)?.ListID?.GetValue()?.ToString();
        }

        /// <summary>
        /// Compares (local invoice ID, payment TxnID) pairs using ordinal, case-sensitive text, so
        /// "ABC-1" and "abc-1" count as different pairs. A null TxnID hashes as 0.
        /// </summary>
        private sealed class ProjectPaymentTxnComparer : IEqualityComparer<(int, string)>
        {
            public bool Equals((int, string) x, (int, string) y) =>
                x.Item1 == y.Item1 && string.Equals(x.Item2, y.Item2, StringComparison.Ordinal);

            public int GetHashCode((int, string) obj) =>
                HashCode.Combine(obj.Item1, obj.Item2 != null ? StringComparer.Ordinal.GetHashCode(obj.Item2) : 0);
        }

        /// <summary>
        /// Lazily splits a list into consecutive slices of at most size items; for example, 120
        /// items with size 50 give slices of 50, 50 and 20. An empty list yields no slices.
        /// </summary>
        private static IEnumerable<List<T>> Chunk<T>(List<T> source, int size)
        {
            for (int i = 0; i < source.Count; i += size)
                yield return source.GetRange(i, Math.Min(size, source.Count - i));
        }


        /// <summary>
        /// Returns how many payment rows were inserted for the division, read from whichever
        /// QuickBooks edition is active.
        /// </summary>
        public async Task<int> CheckPaidInvoicesAsync(int corpDivId)
        {
            if (QBOProxy.qboActive)
            {
                return await CheckPaidInvoices_Online(corpDivId);
            }
            else
            {
                return await CheckPaidInvoices_Desktop(corpDivId);
            }
        }

        public async Task<int> CheckPaidInvoices_Online(int corpDivId)
        {
            int changedCount = 0;
            using var dataContext = new EMDataContext();

            var invoiceRepository = new EMCustomerInvoiceRepository(dataContext);
            // Only this division's local invoices that the repository reports as not fully paid
            // are checked.
            var invoicesLocal = await invoiceRepository.GetQBInvoicesNotFullyPaidAsync(corpDivId);

            var qboInvoices = invoicesLocal.Where(i => !string.IsNullOrWhiteSpace(i.QBOnlineInvoiceID)).ToList();
            // Keys are trimmed QBO invoice IDs compared ordinally. When several local rows share
            // an ID, only the first is used for matching and for the inserted rows.
            var invByQboIdAll = qboInvoices
                .GroupBy(i => i.QBOnlineInvoiceID!.Trim(), StringComparer.Ordinal)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.Ordinal);
            // With no linked local invoices, no QuickBooks calls are made and 0 is returned.
            if (invByQboIdAll.Count == 0)
            {
                return 0;
            }

            // Local invoice IDs act as ProjectPaymentId in ProjectPaymentsReceived. Existing rows
            // with a TxnId are loaded untracked into a set, so payments already recorded are
            // skipped.
            var candidateProjectIds = qboInvoices.Select(x => x.ID).Distinct().ToList();
            var existingPairsQ = dataContext.ProjectPaymentsReceived.AsNoTracking()
                .Where(r => candidateProjectIds.Contains(r.ProjectPaymentId) && !string.IsNullOrEmpty(r.TxnId));
            var existingPairsList = await existingPairsQ
                .Select(r => new { r.ProjectPaymentId, r.TxnId })
                .ToListAsync()
                .ConfigureAwait(false);
            var existingPairs = new HashSet<(int, string)>(
                existingPairsList.Select(x => (x.ProjectPaymentId, x.TxnId)),
                new ProjectPaymentTxnComparer());

            // New rows collect here and are saved in a single SaveChangesAsync at the end, so an
            // exception before then saves none of them.
            var toInsert = new List<ProjectPaymentsReceived>();
            // Pull each QBO Invoice once (even if it appears for many project rows like chunked GroupInvoices legs).

            foreach (string qboInvoiceId in invByQboIdAll.Keys.ToList())
            {
                Intuit.Ipp.Data.Invoice? qboInv;
                try
                {
                    // A failed invoice fetch is written to the console and that invoice is
                    // skipped, while the loop goes on with the rest.
                    qboInv = await QBOProxy.GetAsync<Intuit.Ipp.Data.Invoice>("Invoice", qboInvoiceId, null, null);
                }
                catch (Exception invSyncEx)
                {
                    Console.WriteLine($"Error retrieving QBO Invoice {qboInvoiceId}: {invSyncEx.Message}");
                    continue;
                }

                // An invoice that comes back without an Id, or without linked transactions, has no
                // payments to record.
                if (qboInv == null || string.IsNullOrWhiteSpace(qboInv.Id))
                    continue;

                if (qboInv.LinkedTxn == null || qboInv.LinkedTxn.Length == 0)
                    continue;

                foreach (var linked in qboInv.LinkedTxn)
                {
                    // Only linked transactions typed "Payment", compared case-insensitively, that
                    // carry a TxnId are considered.
                    if (linked == null || !string.Equals(linked.TxnType, "Payment", StringComparison.OrdinalIgnoreCase))
                        continue;
                    var txnId = linked!.TxnId;
                    if (string.IsNullOrWhiteSpace(txnId)) continue;
                    if (!invByQboIdAll.TryGetValue(qboInvoiceId, out EMCustomerInvoice? inv))
                        continue;
                    int invoiceProjectPaymentId = inv.ID;
                    // Pairs already in the database, or added earlier in this run, are skipped, so
                    // a payment linked twice is recorded once.
                    if (existingPairs.Contains((invoiceProjectPaymentId, txnId))) continue;
                    // This fetch sits outside the try block above, so an exception here ends the
                    // whole run before the save.
                    Intuit.Ipp.Data.Payment? qboPay = await QBOProxy.GetAsync<Intuit.Ipp.Data.Payment>("Payment", txnId, null, null);

                    // Payments without a transaction date are skipped.
                    if (qboPay?.TxnDate == null) continue;
                    var txnDate = qboPay.TxnDate;
                    decimal payAmt = 0m;
                    // The amount is the sum of this payment's positive lines that link to this
                    // invoice. For example, lines of 300 to this invoice and 200 to another give
                    // 300.
                    if (qboPay.Line != null)
                    {
                        foreach (var ln in qboPay.Line)
                        {
                            if (ln?.LinkedTxn == null || ln.LinkedTxn.Length == 0) continue;
                            if (ln.LinkedTxn.Any(x =>
                                    x != null
                                    && string.Equals(x.TxnType, "Invoice", StringComparison.Ordinal)
                                    && string.Equals(x.TxnId, qboInvoiceId, StringComparison.Ordinal))
                                && ln.Amount > 0)
                            {
                                payAmt += ln.Amount;
                            }
                        }
                    }
                    // When no line matched, the payment total is used only if the lines link to
                    // exactly one distinct invoice ID and the total is positive. For example,
                    // TotalAmt 500 linked to a single invoice gives 500.
                    if (payAmt <= 0)
                    {
                        var distinctInvoiceLeg = qboPay.Line != null
                            ? qboPay.Line.Where(ln => ln?.LinkedTxn != null)
                                .SelectMany(ln => ln.LinkedTxn!)
                                .Where(x => x != null && string.Equals(x.TxnType, "Invoice", StringComparison.Ordinal))
                                .Select(x => x.TxnId)
                                .Where(id => !string.IsNullOrWhiteSpace(id))
                                .Distinct(StringComparer.Ordinal)
                                .ToList()
                            : new List<string>();
                        if (distinctInvoiceLeg.Count == 1 && qboPay.TotalAmt > 0)
                            payAmt = qboPay.TotalAmt;
                    }
                    // A payment larger than the local invoice Balance is skipped, so 300 against a
                    // local balance of 250 adds no row.
                    if (payAmt <= 0 || inv.Balance < payAmt) continue;
                    // The row is marked as sent to accounting and not a credit, with the logged-in
                    // user as receiver and PaidBy set to the text of the QBO PaymentType enum.
                    var recv = new ProjectPaymentsReceived
                    {
                        ProjectPaymentId = invoiceProjectPaymentId,
                        PaymentAmount = payAmt,
                        CreditAmount = 0m,
                        Received = txnDate,
                        DueBy = null,
                        ReceivedBy = Globals.LoggedInUser.FullName,
                        ReferenceNumber = qboPay.PaymentRefNum,
                        PaidBy = qboPay.PaymentType.ToString(),
                        Discount = 0,
                        DiscountAmount = 0m,
                        CreditTax = 0m,
                        CreateDate = DateTime.Now,
                        UserId = Globals.LoggedInUser.ID,
                        SentToAccounting = 1,
                        IsCredit = 0,
                        Overpayment = 0,
                        TxnId = txnId,
                        ProjectId = inv.ProjectID,
                        ServiceTicketId = inv.ServiceTicketID,
                        ServiceAgreementId = inv.ServiceAgreementID,
                    };
                    toInsert.Add(recv);
                    // Recording the pair now stops a later duplicate link in this run from
                    // inserting a second row.
                    existingPairs.Add((invoiceProjectPaymentId, txnId));
                    changedCount++;
                }
            }

            if (toInsert.Count > 0)
            {
                dataContext.ProjectPaymentsReceived.AddRange(toInsert);
                await dataContext.SaveChangesAsync();
            }

            return changedCount;
        }

        public async Task<int> CheckPaidInvoices_Desktop(int corpDivId)
        {
            int changedCount = 0;
            using var dataContext = new EMDataContext();

            var invoiceRepository = new EMCustomerInvoiceRepository(dataContext);
            var invoicesLocal = await invoiceRepository.GetQBInvoicesNotFullyPaidAsync(corpDivId);

            // This is the same setup as Online, but keyed by the trimmed QuickBooks Desktop
            // invoice TxnID.
            var qbInvoices = invoicesLocal.Where(i => !string.IsNullOrWhiteSpace(i.QuickBooksInvoiceID)).ToList();
            var invByTxnIdAll = qbInvoices
                .GroupBy(i => i.QuickBooksInvoiceID!.Trim(), StringComparer.Ordinal)
                .ToDictionary(g => g.Key, g => g.First(), StringComparer.Ordinal);
            if (invByTxnIdAll.Count == 0)
            {
                return 0;
            }

            var candidateProjectIds = qbInvoices.Select(x => x.ID).Distinct().ToList();
            var existingPairsQ = dataContext.ProjectPaymentsReceived.AsNoTracking()
                .Where(r => candidateProjectIds.Contains(r.ProjectPaymentId) && !string.IsNullOrEmpty(r.TxnId));
            var existingPairsList = await existingPairsQ
                .Select(r => new { r.ProjectPaymentId, r.TxnId })
                .ToListAsync()
                .ConfigureAwait(false);
            var existingPairs = new HashSet<(int, string)>(
                existingPairsList.Select(x => (x.ProjectPaymentId, x.TxnId)),
                new ProjectPaymentTxnComparer());

            var toInsert = new List<ProjectPaymentsReceived>();

            // Invoices are queried 50 TxnIDs per request. Each batch collects its linked payment
            // IDs, fetches those payments 50 per request, then builds rows per invoice.
            foreach (var invoiceTxnIds in Chunk(invByTxnIdAll.Keys.ToList(), 50))
            {
                var qbInvoiceRetByTxn = QueryInvoicesBulkByTxnIds(invoiceTxnIds);
                if (qbInvoiceRetByTxn.Count == 0) continue;

                // every payment linked to any invoice of this batch
                var batchPaymentTxnIds = new HashSet<string>(StringComparer.Ordinal);
                // The first pass gathers every ReceivePayment TxnID linked to any invoice in the
                // batch, so a payment covering several invoices is fetched once.
                foreach (var kvp in qbInvoiceRetByTxn)
                {
                    var linked = kvp.Value?.LinkedTxnList;
                    if (linked == null) continue;
                    for (int i = 0; i < linked.Count; i++)
                    {
                        var linkedTxn = linked.GetAt(i);
                        if (linkedTxn?.TxnType != null && linkedTxn.TxnID != null
                            && linkedTxn.TxnType.GetValue() == ENTxnType.ttReceivePayment)
                        {
                            var payId = linkedTxn.TxnID.GetValue();
                            if (!string.IsNullOrWhiteSpace(payId))
                                batchPaymentTxnIds.Add(payId);
                        }
                    }
                }

                if (batchPaymentTxnIds.Count == 0) continue;

                // Details from all sub-batches merge into one map keyed by payment TxnID, where a
                // repeated key keeps the later value.
                var txnDetails = new Dictionary<string, IReceivePaymentRet?>(StringComparer.Ordinal);
                var idBatches = Chunk(batchPaymentTxnIds.ToList(), 50);
                foreach (var idBatch in idBatches)
                {
                    var batchDetails = QueryReceivePaymentsBulkByTxnIds(idBatch);
                    foreach (var detail in batchDetails)
                    {
                        txnDetails[detail.Key] = detail.Value;
                    }
                }

                // The second pass rebuilds each invoice's own set of linked payments and matches
                // it against the fetched details.
                foreach (var kvp in qbInvoiceRetByTxn)
                {
                    var qbInvoiceTxnId = kvp.Key;
                    var qbInvoiceRet = kvp.Value;
                    // Returned invoices are matched back to the local row through the TxnID the
                    // response carries.
                    if (!invByTxnIdAll.TryGetValue(qbInvoiceTxnId, out EMCustomerInvoice? inv)) continue;
                    int invoiceProjectPaymentId = inv.ID;

                    var linked = qbInvoiceRet?.LinkedTxnList;
                    if (linked == null) continue;
                    var paymentTxnIds = new HashSet<string>(StringComparer.Ordinal);
                    for (int i = 0; i < linked.Count; i++)
                    {
                        var linkedTxn = linked.GetAt(i);
                        if (linkedTxn?.TxnType != null && linkedTxn.TxnID != null
                            && linkedTxn.TxnType.GetValue() == ENTxnType.ttReceivePayment)
                        {
                            var payId = linkedTxn.TxnID.GetValue();
                            if (!string.IsNullOrWhiteSpace(payId))
                                paymentTxnIds.Add(payId);
                        }
                    }

                    if (paymentTxnIds.Count == 0) continue;

                    foreach (var txnIdStr in paymentTxnIds)
                    {
                        if (existingPairs.Contains((invoiceProjectPaymentId, txnIdStr))) continue;
                        // Payments that the bulk query did not return are skipped.
                        if (!txnDetails.TryGetValue(txnIdStr, out IReceivePaymentRet? payRet) || payRet == null) continue;

                        // The amount is the sum of this payment's applied-to entries whose TxnID
                        // equals this invoice. For example, a 500 payment split 300 and 200 over
                        // two invoices gives 300 here. Unlike Online, there is no fallback to the
                        // total and no check against the local balance.
                        decimal amt = 0;
                        var applied = payRet.AppliedToTxnRetList;
                        if (applied != null)
                        {
                            for (int i = 0; i < applied.Count; i++)
                            {
                                var at = applied.GetAt(i);
                                if (at?.TxnID != null && string.Equals(at.TxnID.GetValue(), qbInvoiceTxnId, StringComparison.Ordinal) && at.Amount != null)
                                {
                                    amt += Convert.ToDecimal(at.Amount.GetValue());
                                }
                            }
                        }

                        // Payments that apply nothing positive to this invoice are skipped.
                        if (amt <= 0) continue;

                        // A missing date falls back to the current time, and a missing payment
                        // method to the text "QuickBooks Desktop".
                        DateTime txnDate = payRet.TxnDate != null ? payRet.TxnDate.GetValue() : DateTime.Now;
                        string paidBy = payRet.PaymentMethodRef?.FullName?.GetValue() ?? "QuickBooks Desktop";
                        string? refNum = payRet.RefNumber?.GetValue();

                        var recv = new ProjectPaymentsReceived
                        {
                            ProjectPaymentId = invoiceProjectPaymentId,
                            PaymentAmount = amt,
                            CreditAmount = 0m,
                            Received = txnDate,
                            DueBy = null,
                            ReceivedBy = Globals.LoggedInUser.FullName,
                            ReferenceNumber = refNum,
                            PaidBy = paidBy,
                            Discount = 0,
                            DiscountAmount = 0m,
                            CreditTax = 0m,
                            CreateDate = DateTime.Now,
                            UserId = Globals.LoggedInUser.ID,
                            SentToAccounting = 1,
                            IsCredit = 0,
                            TxnId = txnIdStr,
                            ProjectId = inv.ProjectID,
                            ServiceTicketId = inv.ServiceTicketID,
                            ServiceAgreementId = inv.ServiceAgreementID
                        };

                        toInsert.Add(recv);
                        // Recording the pair stops another link to the same payment in this run
                        // from inserting twice.
                        existingPairs.Add((invoiceProjectPaymentId, txnIdStr));
                        changedCount++;
                    }
                }
            }

            if (toInsert.Count > 0)
            {
                dataContext.ProjectPaymentsReceived.AddRange(toInsert);
                await dataContext.SaveChangesAsync();
            }

            return changedCount;
        }

        /// <summary>
        /// Returns the found invoices keyed by the TxnID QuickBooks reports, so IDs that were not
        /// found are simply absent. A null or empty list returns an empty map without sending a
        /// request.
        /// </summary>
        private Dictionary<string, IInvoiceRet?> QueryInvoicesBulkByTxnIds(List<string> invoiceTxnIds)
        {
            var results = new Dictionary<string, IInvoiceRet?>(StringComparer.Ordinal);
            if (invoiceTxnIds == null || invoiceTxnIds.Count == 0)
                return results;

            // One request holding an InvoiceQuery per TxnID, OnError = roeContinue, without line items.
            IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            // roeContinue lets the later queries in the set run when one fails, and each
            // response's status is checked on its own below.
            request.Attributes.OnError = ENRqOnError.roeContinue;
            foreach (var txnId in invoiceTxnIds.Where(x => !string.IsNullOrWhiteSpace(x)))
            {
                IInvoiceQuery invoiceQuery = request.AppendInvoiceQueryRq();
                invoiceQuery.ORInvoiceQuery.TxnIDList.Add(txnId);
                // The returned invoices hold only TxnID and LinkedTxn. Any other field read from
                // these results would be empty until it is added to IncludeRetElementList.
                invoiceQuery.IncludeLineItems.SetValue(false);
                invoiceQuery.IncludeRetElementList.Add("TxnID");
                invoiceQuery.IncludeRetElementList.Add("LinkedTxn");
            }

            Globals.LastQBRequest = request.ToXMLString();
            IMsgSetResponse? response = QBResponseRequest.GetResponseObject(request);
            if (response != null) Globals.LastQBResponse = response.ToXMLString();
            IResponseList? responseList = response?.ResponseList;
            if (responseList == null) return results;

            for (int i = 0; i < responseList.Count; i++)
            {
                IResponse? resp = responseList.GetAt(i);
                // Responses with a non-zero status are skipped, and only the first invoice of each
                // list is kept.
                if (resp?.StatusCode != 0) continue;
                if (resp.Detail is not IInvoiceRetList invList || invList.Count == 0) continue;
                IInvoiceRet? inv = invList.GetAt(0);
                var txn = inv?.TxnID?.GetValue();
                if (!string.IsNullOrWhiteSpace(txn))
                    results[txn] = inv;
            }

            return results;
        }

        /// <summary>
        /// A single ReceivePaymentQuery lists all given TxnIDs. A non-zero status on that one
        /// response returns an empty map for the whole batch. The caller only passes non-empty
        /// slices from Chunk.
        /// </summary>
        private Dictionary<string, IReceivePaymentRet?> QueryReceivePaymentsBulkByTxnIds(List<string> paymentTxnIds)
        {
            var results = new Dictionary<string, IReceivePaymentRet?>(StringComparer.Ordinal);
            
            IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            request.Attributes.OnError = ENRqOnError.roeContinue;
            
            IReceivePaymentQuery query = request.AppendReceivePaymentQueryRq();
            foreach (var id in paymentTxnIds)
            {
                query.ORTxnQuery.TxnIDList.Add(id);
            }
            // Line items are included because the caller reads AppliedToTxnRetList from each
            // returned payment.
            query.IncludeLineItems.SetValue(true);

            Globals.LastQBRequest = request.ToXMLString();
            IMsgSetResponse? response = QBResponseRequest.GetResponseObject(request);
            if (response != null) Globals.LastQBResponse = response.ToXMLString();
            IResponse? resp = response?.ResponseList?.GetAt(0);
            if (resp == null || resp.StatusCode != 0) return results;
            if (resp.Detail is not IReceivePaymentRetList payList) return results;

            for (int i = 0; i < payList.Count; i++)
            {
                // Each payment is keyed by its own TxnID, and entries without one are left out.
                IReceivePaymentRet? pRet = payList.GetAt(i);
                string? txnId = pRet?.TxnID?.GetValue();
                if (!string.IsNullOrWhiteSpace(txnId))
                {
                    results[txnId] = pRet;
                }
            }

            return results;
        }

        /// <summary>
        /// Returns null for null, empty or whitespace input; otherwise it trims and keeps at most
        /// maxLength characters. For example, "  ABCDEFGHIJK " with 9 gives "ABCDEFGHI".
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            value = value.Trim();
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }
    }
}
