/*
 * Records a credit card charge or credit from an EMCreditCardCharge in QuickBooks. Desktop
 * QuickBooks receives a QBFC CreditCardChargeAdd or CreditCardCreditAdd request, and QuickBooks
 * Online receives a CreditMemo saved through QBOProxy.AddAsync. AddChargeAsync and AddCreditAsync
 * choose the edition by QBOProxy.qboActive. Each path resolves the payee through
 * Vendor.VExistsAsync, then builds one line per charge detail with its class, customer link and
 * note. Before a customer link is read, Job.HandleJobAsync or HandleSTJobAsync is awaited for that
 * detail. The result is true when QuickBooks returns a response detail or a saved object.
 */
using Intuit.Ipp.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using QBFC13Lib;
using jalvoTec.BusinessObjects;


namespace QBPIntegration
{
    public class CreditCharge
    {

        public CreditCharge()
        {
            // Gets the shared QBResponseRequest instance; the constructor keeps no reference to
            // it.
            var sessionManager = QBResponseRequest.GetInstance();
        }

        public async System.Threading.Tasks.Task<bool> AddChargeAsync(jalvoTec.BusinessObjects.EMCreditCardCharge transaction, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive)
            {
                return await AddCharge_Online(transaction, ResaleNumPopUpStr);
            }
            else
            {
                return await AddCharge_Desktop(transaction, ResaleNumPopUpStr);
            }
        }

        private async System.Threading.Tasks.Task<bool> AddCharge_Desktop(jalvoTec.BusinessObjects.EMCreditCardCharge transaction, ResaleNumError ResaleNumPopUpStr)
        {
            QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            var charge = request.AppendCreditCardChargeAddRq();

            Vendor v = new Vendor();
            Job j = new Job();

            // The desktop path uses ExternalAccountID, while the online paths use
            // ExternalAccountIDQBO.
            charge.AccountRef.ListID.SetValue(transaction.Card.ExternalAccountID);
            charge.TxnDate.SetValue(transaction.TxnDate);
            // The payee ListID comes from VExistsAsync, keyed by vendor ID and corporate division.
            charge.PayeeEntityRef.ListID.SetValue(await v.VExistsAsync(transaction.Vendor.ID, transaction.CorporateDivisionId));
            // RefNumber is trimmed and cut to 11 characters; for example, AB-123456789XYZ becomes
            // AB-12345678, and a blank value becomes null.
            charge.RefNumber.SetValue(Truncate(transaction.RefNo, 11));

            foreach (jalvoTec.BusinessObjects.EMCreditCardChargeDetails detail in transaction.ChargeDetails)
            {
                QBFC13Lib.IExpenseLineAdd ExpenseLineAdd1 = charge.ExpenseLineAddList.Append();
                ExpenseLineAdd1.AccountRef.ListID.SetValue(detail.Account.ExternalAccountID);
                // The decimal amount is converted to double, the type the QBFC amount field takes.
                ExpenseLineAdd1.Amount.SetValue(System.Convert.ToDouble(detail.Amount));
                // A class is attached only when the detail has a non-empty desktop ClassListId.
                if (detail.Class != null && !string.IsNullOrEmpty(detail.Class.ClassListId))
                    ExpenseLineAdd1.ClassRef.ListID.SetValue(detail.Class.ClassListId);

                if (detail.ProjectOrderId.HasValue)
                {
                    // Reads ProjectId.Value, so ProjectId must have a value whenever
                    // ProjectOrderId does, or an InvalidOperationException is thrown.
                    await j.HandleJobAsync(detail.ProjectId.Value,detail.ProjectOrderId.Value, ResaleNumPopUpStr);
                    ExpenseLineAdd1.CustomerRef.ListID.SetValue(await j.GetJobListIDAsync(detail.ProjectId.Value, detail.ProjectOrderId.Value));
                }

                // When a detail has both a project order and a service ticket, this second
                // SetValue leaves the service ticket's job as the line's customer.
                if (detail.ServiceTicketId.HasValue)
                {
                    await j.HandleSTJobAsync(detail.ServiceTicketId.Value, transaction.CorporateDivisionId, ResaleNumPopUpStr);
                    ExpenseLineAdd1.CustomerRef.ListID.SetValue(await j.GetSTJobListIDAsync(detail.ServiceTicketId.Value));
                }

                if (!String.IsNullOrEmpty(detail.Note))
                {
                    ExpenseLineAdd1.Memo.SetValue(detail.Note);
                }
            }

            // Same Globals bookkeeping as the class query: the request XML is stored before
            // sending and the response XML after it.
            jalvoTec.BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            QBFC13Lib.IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                jalvoTec.BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            if (response != null)
            {
                // Success is judged only by a non-null Detail on the first response.
                if (response.ResponseList?.GetAt(0)?.Detail != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The online charge is sent as a CreditMemo, with the resolved vendor ID placed in
        /// CustomerRef and the card account in ARAccountRef.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AddCharge_Online(jalvoTec.BusinessObjects.EMCreditCardCharge transaction, ResaleNumError ResaleNumPopUpStr)
        {
            
            Vendor v = new Vendor();
            Job j = new Job();
            Intuit.Ipp.Data.CreditMemo credit = new Intuit.Ipp.Data.CreditMemo();

            List<Intuit.Ipp.Data.Line> lineItems = new List<Intuit.Ipp.Data.Line>();

            credit.ARAccountRef = new Intuit.Ipp.Data.ReferenceType() { Value = transaction.Card.ExternalAccountIDQBO };
            credit.TxnDate = transaction.TxnDate;
            credit.TxnDateSpecified = true;
            credit.CustomerRef = new Intuit.Ipp.Data.ReferenceType() { Value = await v.VExistsAsync(transaction.Vendor.ID, transaction.CorporateDivisionId) };
            // DocNumber is not truncated, unlike RefNumber on the desktop path.
            credit.DocNumber = transaction.RefNo;

            foreach (jalvoTec.BusinessObjects.EMCreditCardChargeDetails detail in transaction.ChargeDetails)
            {
                var line = new Intuit.Ipp.Data.Line();
                // Online lines use SalesItemLineDetail and carry no per-line account;
                // detail.Account is read only on the desktop path.
                line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                line.DetailTypeSpecified = true;
                // This SalesItemLineDetail is attached to the line and carries its ClassRef.
                var salesItemLineDetail = new Intuit.Ipp.Data.SalesItemLineDetail();
                line.AnyIntuitObject = salesItemLineDetail;
                line.Amount = detail.Amount;
                line.AmountSpecified = true;
                if (detail.Class != null && !String.IsNullOrEmpty(detail.Class.ClassListIDQBO))
                {
                    salesItemLineDetail.ClassRef = new Intuit.Ipp.Data.ReferenceType() { Value = detail.Class.ClassListIDQBO };
                }

                if (detail.ProjectOrderId.HasValue)
                {
                    await j.HandleJobAsync(detail.ProjectId.Value, detail.ProjectOrderId.Value, ResaleNumPopUpStr);
                    
                    // Line item linked transaction
                    var lt = new Intuit.Ipp.Data.LinkedTxn() { TxnId = await j.GetJobListIDAsync(detail.ProjectId.Value, detail.ProjectOrderId.Value), TxnType = "Invoice" };
                    
                    // Add the linked transaction
                    var lts = new Intuit.Ipp.Data.LinkedTxn[1];
                    lts[0] = lt;

                    // Assign linked transaction to the line
                    line.LinkedTxn = lts;
                }

                // If both IDs are set, this replaces the project's LinkedTxn array, so only the
                // service ticket link is sent.
                if (detail.ServiceTicketId.HasValue)
                {
                    await j.HandleSTJobAsync(detail.ServiceTicketId.Value, transaction.CorporateDivisionId, ResaleNumPopUpStr);
                    // Line item linked transaction
                    var lt = new Intuit.Ipp.Data.LinkedTxn() { TxnId = await j.GetSTJobListIDAsync(detail.ServiceTicketId.Value), TxnType = "Invoice" };

                    // Add the linked transaction
                    var lts = new Intuit.Ipp.Data.LinkedTxn[1];
                    lts[0] = lt;

                    // Assign linked transaction to the line
                    line.LinkedTxn = lts;
                }

                if (!String.IsNullOrEmpty(detail.Note))
                {
                    line.Description = detail.Note;
                }

                lineItems.Add(line);
            }
            credit.Line = lineItems.ToArray();
            // Success depends only on AddAsync returning a non-null CreditMemo.
            var savedCreditMemo = await QBOProxy.AddAsync<Intuit.Ipp.Data.CreditMemo>("CreditMemo", credit); 
          
            if (savedCreditMemo != null)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Dispatches like AddChargeAsync, choosing the edition by QBOProxy.qboActive.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> AddCreditAsync(jalvoTec.BusinessObjects.EMCreditCardCharge transaction, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive)
            {
                return await AddCredit_Online(transaction, ResaleNumPopUpStr);
            }
            else
            {
                return await AddCredit_Desktop(transaction, ResaleNumPopUpStr);
            }
        }

        /// <summary>
        /// Builds and saves the same CreditMemo as AddCharge_Online, field for field.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AddCredit_Online(jalvoTec.BusinessObjects.EMCreditCardCharge transaction, ResaleNumError ResaleNumPopUpStr)
        {

            Vendor v = new Vendor();
            Job j = new Job();
            Intuit.Ipp.Data.CreditMemo credit = new Intuit.Ipp.Data.CreditMemo();

            List<Intuit.Ipp.Data.Line> lineItems = new List<Intuit.Ipp.Data.Line>();

            credit.ARAccountRef = new Intuit.Ipp.Data.ReferenceType() { Value = transaction.Card.ExternalAccountIDQBO };
            credit.TxnDate = transaction.TxnDate;
            credit.TxnDateSpecified = true;
            credit.CustomerRef = new Intuit.Ipp.Data.ReferenceType() { Value = await v.VExistsAsync(transaction.Vendor.ID, transaction.CorporateDivisionId) };
            credit.DocNumber = transaction.RefNo;

            foreach (jalvoTec.BusinessObjects.EMCreditCardChargeDetails detail in transaction.ChargeDetails)
            {
                var line = new Intuit.Ipp.Data.Line();
                line.DetailType = LineDetailTypeEnum.SalesItemLineDetail;
                line.DetailTypeSpecified = true;
                // Attached to the line and carries its ClassRef, as in AddCharge_Online.
                var salesItemLineDetail = new Intuit.Ipp.Data.SalesItemLineDetail();
                line.AnyIntuitObject = salesItemLineDetail;
                line.Amount = detail.Amount;
                line.AmountSpecified = true;
                if (detail.Class != null && !String.IsNullOrEmpty(detail.Class.ClassListIDQBO))
                {
                    salesItemLineDetail.ClassRef = new Intuit.Ipp.Data.ReferenceType() { Value = detail.Class.ClassListIDQBO };
                }

                if (detail.ProjectOrderId.HasValue)
                {
                    await j.HandleJobAsync(detail.ProjectId.Value, detail.ProjectOrderId.Value, ResaleNumPopUpStr);
                    // Line item linked transaction
                    var lt = new Intuit.Ipp.Data.LinkedTxn() { TxnId = await j.GetJobListIDAsync(detail.ProjectId.Value, detail.ProjectOrderId.Value), TxnType = "Invoice" };

                    // Add the linked transaction
                    var lts = new Intuit.Ipp.Data.LinkedTxn[1];
                    lts[0] = lt;

                    // Assign linked transaction to the line
                    line.LinkedTxn = lts;
                }

                if (detail.ServiceTicketId.HasValue)
                {
                    await j.HandleSTJobAsync(detail.ServiceTicketId.Value, transaction.CorporateDivisionId, ResaleNumPopUpStr);
                    // Line item linked transaction
                    var lt = new Intuit.Ipp.Data.LinkedTxn() { TxnId = await j.GetSTJobListIDAsync(detail.ServiceTicketId.Value), TxnType = "Invoice" };

                    // Add the linked transaction
                    var lts = new Intuit.Ipp.Data.LinkedTxn[1];
                    lts[0] = lt;

                    // Assign linked transaction to the line
                    line.LinkedTxn = lts;
                }

                if (!String.IsNullOrEmpty(detail.Note))
                {
                    line.Description = detail.Note;
                }

                lineItems.Add(line);
            }
            credit.Line = lineItems.ToArray();
            var savedCreditMemo = await QBOProxy.AddAsync<Intuit.Ipp.Data.CreditMemo>("CreditMemo", credit);

            if (savedCreditMemo != null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Mirrors AddCharge_Desktop but appends a CreditCardCreditAdd request instead of a charge.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> AddCredit_Desktop(jalvoTec.BusinessObjects.EMCreditCardCharge transaction, ResaleNumError ResaleNumPopUpStr)
        {
            QBFC13Lib.IMsgSetRequest request = QBResponseRequest.GetRequestObject();
            var credit = request.AppendCreditCardCreditAddRq();

            Vendor v = new Vendor();
            Job j = new Job();

            credit.AccountRef.ListID.SetValue(transaction.Card.ExternalAccountID);
            credit.TxnDate.SetValue(transaction.TxnDate);
            credit.PayeeEntityRef.ListID.SetValue(await v.VExistsAsync(transaction.Vendor.ID, transaction.CorporateDivisionId));
            // Uses the same 11-character Truncate rule as the charge path.
            credit.RefNumber.SetValue(Truncate(transaction.RefNo, 11));

            foreach (jalvoTec.BusinessObjects.EMCreditCardChargeDetails detail in transaction.ChargeDetails)
            {
                QBFC13Lib.IExpenseLineAdd ExpenseLineAdd1 = credit.ExpenseLineAddList.Append();
                ExpenseLineAdd1.AccountRef.ListID.SetValue(detail.Account.ExternalAccountID);
                ExpenseLineAdd1.Amount.SetValue(System.Convert.ToDouble(detail.Amount));
                if (detail.Class != null && !string.IsNullOrEmpty(detail.Class.ClassListId))
                    ExpenseLineAdd1.ClassRef.ListID.SetValue(detail.Class.ClassListId);

                if (detail.ProjectOrderId.HasValue)
                {
                    await j.HandleJobAsync(detail.ProjectId.Value,detail.ProjectOrderId.Value, ResaleNumPopUpStr);
                    ExpenseLineAdd1.CustomerRef.ListID.SetValue(await j.GetJobListIDAsync(detail.ProjectId.Value, detail.ProjectOrderId.Value));
                }

                if (detail.ServiceTicketId.HasValue)
                {
                    await j.HandleSTJobAsync(detail.ServiceTicketId.Value, transaction.CorporateDivisionId, ResaleNumPopUpStr);
                    ExpenseLineAdd1.CustomerRef.ListID.SetValue(await j.GetSTJobListIDAsync(detail.ServiceTicketId.Value));
                }

                if (!String.IsNullOrEmpty(detail.Note))
                {
                    ExpenseLineAdd1.Memo.SetValue(detail.Note);
                }
            }

            jalvoTec.BusinessObjects.Globals.LastQBRequest = request.ToXMLString();
            QBFC13Lib.IMsgSetResponse response = QBResponseRequest.GetResponseObject(request);
            if (response != null)
            {
                jalvoTec.BusinessObjects.Globals.LastQBResponse = response.ToXMLString();
            }
            if (response != null)
            {
                if (response.ResponseList?.GetAt(0)?.Detail != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Null or whitespace-only input returns null, and the value is trimmed before its length
        /// is measured; for example, "  ABC " with a limit of 2 returns "AB".
        /// </summary>
        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrWhiteSpace(value)) return null;
            value = value.Trim();
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

    }
}
