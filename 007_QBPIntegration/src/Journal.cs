/*
 * Posts one journal cost to QuickBooks as a balanced two-line journal entry: a credit line and a
 * debit line with the same amount. QBOProxy.qboActive picks the target. Desktop builds a QBFC
 * request message and sends it through QBResponseRequest; Online builds IPP data objects and sends
 * them through QBOProxy. Both paths do the same things: get one entity ID from the record type and
 * put it on both lines, resolve the credit and debit account IDs, add class references when
 * present, and report success as a non-null response. Lookup failures are thrown as exceptions
 * whose messages are meant for the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.SqlClient;
using QBFC13Lib;
using emLib = jalvoTec.BusinessObjects;
using QBPIntegration;


using Intuit.Ipp.Core;
using Intuit.Ipp.Data;
using Intuit.Ipp.QueryFilter;
using Intuit.Ipp.Security;


namespace QBPIntegration
{
    /// <summary>
    /// Holds no state of its own; each call creates its own Customer, Job, Vendor and lookup
    /// helpers.
    /// </summary>
    public class Journal
    {
        /// <summary>
        /// The value returned by GetInstance is discarded, so this call runs only for its effect on
        /// QBResponseRequest before any desktop request is built.
        /// </summary>
        public Journal()
        {
            QBResponseRequest.GetInstance();
        }

        /// <summary>
        /// The flag is read on every call, so a change to QBOProxy.qboActive between calls sends
        /// later entries to the other target.
        /// </summary>
        public async Task<bool> AddJournalEntryAsync(emLib.EMJournalCost entry, ResaleNumError ResaleNumPopUpStr)
        {
            if (QBOProxy.qboActive)
            {
                return await AddJournalEntry_Online(entry, ResaleNumPopUpStr);
            }
            else
            {
                return await AddJournalEntry_Desktop(entry, ResaleNumPopUpStr);
            }
        }

        /// <summary>
        /// Builds one JournalEntryAdd request and sends it synchronously through QBResponseRequest.
        /// All awaits happen while the entity and account IDs are being resolved.
        /// </summary>
        private async Task<bool> AddJournalEntry_Desktop(emLib.EMJournalCost entry, ResaleNumError ResaleNumPopUpStr)
        {
            try
            {
                Customer cust = new Customer();

                Job job = new Job();
                IMsgSetRequest messageSetRequest = QBResponseRequest.GetRequestObject();
                // The credit line is appended before the debit line, so the request lists credit
                // first and debit second.
                IJournalEntryAdd journalEntryAddRq = messageSetRequest.AppendJournalEntryAddRq();

                IJournalCreditLine journalCreditLine = journalEntryAddRq.ORJournalLineList.Append().JournalCreditLine;
                IJournalDebitLine journalDebitLine = journalEntryAddRq.ORJournalLineList.Append().JournalDebitLine;

                string customerListID = string.Empty;

                // RecordType is matched exactly and is case sensitive. Any other value leaves
                // customerListID empty, and that empty value is then set as the entity on both
                // lines.
                switch (entry.RecordType)
                {
                    case "Order":
                        // Checked before any Order member is used, so a project cost with no order
                        // stops here with a message instead of a null dereference.
                        if (entry.Order == null)
                        {
                            throw new Exception("AddJournalEntry_Desktop: Journal Costs assigned to Projects must also be assigned to an Order to send to Quick Books.");
                        }

                        // Both branches below replace this return value.
                        customerListID = await cust.CExistsAsync(entry.Order.BillTo.ID, entry.CorporateDivisionId.Value, ResaleNumPopUpStr);
                        // If neither the project nor the order has a desktop list ID, the job is
                        // handled first and then looked up. Otherwise the project's ID is
                        // preferred. For example, Project.QBListID "" and Order.QBListID "80-1"
                        // gives "80-1".
                        if (string.IsNullOrEmpty(entry.Project.QBListID) && string.IsNullOrEmpty(entry.Order?.QBListID))
                        {
                            await job.HandleJobAsync(entry.Project.ID, entry.Order.ID, ResaleNumPopUpStr);
                            customerListID = await job.GetJobListIDAsync(entry.Project.ID, entry.Order.ID);
                        }
                        else
                        {
                            customerListID = string.IsNullOrEmpty(entry.Project.QBListID) ? entry.Order.QBListID : entry.Project.QBListID;
                        }

                        break;

                    // Both spellings of the service ticket record type are accepted.
                    case "Service Ticket":
                    case "ServiceTicket":
                        customerListID = await cust.CExistsAsync(entry.ServiceTicket.BillToCompany.ID, entry.CorporateDivisionId.Value, ResaleNumPopUpStr);
                        await job.HandleSTJobAsync(entry.ServiceTicket.ID, entry.CorporateDivisionId.Value, ResaleNumPopUpStr);
                        // The service ticket's job ID replaces the customer ID returned just
                        // above.
                        customerListID = await job.GetSTJobListIDAsync(entry.ServiceTicket.ID);
                        break;

                    case "Vendor":
                        Vendor vend = new Vendor();
                        await vend.VExistsAsync(entry.Vendor.ID, entry.CorporateDivisionId.Value);
                        // The vendor's list ID becomes the entity on both lines.
                        customerListID = await vend.VExistsAsync(entry.Vendor.ID, entry.CorporateDivisionId.Value);
                        break;
                }
                journalCreditLine.EntityRef.ListID.SetValue(customerListID);
                journalDebitLine.EntityRef.ListID.SetValue(customerListID);
                journalEntryAddRq.TxnDate.SetValue(entry.TransactionDate.Value);
                journalEntryAddRq.Memo.SetValue(entry.Note);

                // The credit account is resolved in this order: an ItemListID is used directly.
                // Without one, ExternalAccountID must be set, and then ItemNonInventory looks up a
                // list ID. An empty result throws.
                if (string.IsNullOrEmpty(entry.CreditAccount.ItemListID))
                {
                    if (string.IsNullOrEmpty(entry.CreditAccount.ExternalAccountID))
                    {
                        throw new Exception("The Account " + entry.CreditAccount.AccountDisplayByName + " has not yet been mapped to QuickBooks. Please try Importing your Chart of Accounts before sending Journal Enteries again.");
                    }

                    string listID = await new ItemNonInventory().GetItemListIDAsync(entry.CreditAccount);

                    if (string.IsNullOrEmpty(listID))
                    {
                        throw new Exception("The Account " + entry.CreditAccount.AccountDisplayByName + " Could not be found in QuickBooks. Please ensure this Account exists in QB and has been imported to e-manage.");
                    }

                    journalCreditLine.AccountRef.ListID.SetValue(listID);
                }
                else
                {
                    journalCreditLine.AccountRef.ListID.SetValue(entry.CreditAccount.ItemListID);
                }

                if (entry.CreditClass != null && !string.IsNullOrEmpty(entry.CreditClass.ClassListId))
                    journalCreditLine.ClassRef.ListID.SetValue(entry.CreditClass.ClassListId);

                // The same amount goes on both lines, so debits equal credits. It is converted to
                // double for the QBFC amount field.
                journalCreditLine.Amount.SetValue((double)entry.Amount);

                // The debit account is resolved with the same rules as the credit account above.
                if (string.IsNullOrEmpty(entry.DebitAccount.ItemListID))
                {
                    if (string.IsNullOrEmpty(entry.DebitAccount.ExternalAccountID))
                    {
                        throw new Exception("The Account " + entry.DebitAccount.AccountDisplayByName + " has not yet been mapped to QuickBooks. Please try Importing your Chart of Accounts before sending Journal Enteries again.");
                    }

                    string listID = await new ItemNonInventory().GetItemListIDAsync(entry.DebitAccount);

                    if (string.IsNullOrEmpty(listID))
                    {
                        throw new Exception("The Account " + entry.DebitAccount.AccountDisplayByName + " Could not be found in QuickBooks. Please ensure this Account exists in QB and has been imported to e-manage.");
                    }

                    journalDebitLine.AccountRef.ListID.SetValue(listID);
                }
                else
                {
                    journalDebitLine.AccountRef.ListID.SetValue(entry.DebitAccount.ItemListID);
                }

                if (entry.DebitClass != null && !string.IsNullOrEmpty(entry.DebitClass.ClassListId))
                    journalDebitLine.ClassRef.ListID.SetValue(entry.DebitClass.ClassListId);

                journalDebitLine.Amount.SetValue((double)entry.Amount);
                 
                //Insert For Global XML Results Logger
                emLib.Globals.LastQBRequest = messageSetRequest.ToXMLString();

                // Only a null response counts as failure. Status codes inside a non-null response
                // are not inspected here.
                IMsgSetResponse responseMsgSet = QBResponseRequest.GetResponseObject(messageSetRequest);

                // The response XML is stored only when a response exists, so a failed send leaves
                // the previous LastQBResponse in place.
                if(responseMsgSet != null)
                    emLib.Globals.LastQBResponse= responseMsgSet.ToXMLString();
                // End insert for Global XML Results Logger

                return responseMsgSet != null;
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }
        }

        /// <summary>
        /// Builds an IPP JournalEntry in memory and sends it with one QBOProxy.AddAsync call.
        /// </summary>
        private async Task<bool> AddJournalEntry_Online(emLib.EMJournalCost entry, ResaleNumError ResaleNumPopUpStr)
        {
            try
            {
                Customer cust = new Customer();

                Job job = new Job();

                JournalEntry journalEntry = new JournalEntry();

                Line line1 = new Line();
                line1.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                line1.DetailTypeSpecified = true;
                JournalEntryLineDetail detail1 = new JournalEntryLineDetail();
                detail1.PostingType = PostingTypeEnum.Credit;
                detail1.PostingTypeSpecified = true;
                // AnyIntuitObject carries the line's detail; detail1 is changed further down and
                // still stays attached to line1.
                line1.AnyIntuitObject = detail1;

                Line line2 = new Line();
                line2.DetailType = LineDetailTypeEnum.JournalEntryLineDetail;
                line2.DetailTypeSpecified = true;
                JournalEntryLineDetail detail2 = new JournalEntryLineDetail();
                detail2.PostingType = PostingTypeEnum.Debit;
                detail2.PostingTypeSpecified = true;
                line2.AnyIntuitObject = detail2;

                string customerListID = string.Empty;

                switch (entry.RecordType)
                {
                    case "Order":

                        customerListID = await cust.CExistsAsync(entry.Order.BillTo.ID, entry.CorporateDivisionId.Value, ResaleNumPopUpStr);
                        // Uses the online IDs (QBListIDQBO) with the same rule as the desktop
                        // path: handle the job when neither ID is set, otherwise prefer the
                        // project's ID.
                        if (string.IsNullOrEmpty(entry.Project.QBListIDQBO) && string.IsNullOrEmpty(entry.Order?.QBListIDQBO))
                        {
                            await job.HandleJobAsync(entry.Project.ID, entry.Order.ID, ResaleNumPopUpStr);
                            customerListID = await job.GetJobListIDAsync(entry.Project.ID, entry.Order.ID);
                        }
                        else
                        {
                            customerListID = string.IsNullOrEmpty(entry.Project.QBListIDQBO) ? entry.Order.QBListIDQBO : entry.Project.QBListIDQBO;
                        }

                        break;

                    case "Service Ticket":
                    case "ServiceTicket":

                        customerListID = await cust.CExistsAsync(entry.ServiceTicket.BillToCompany.ID, entry.CorporateDivisionId.Value, ResaleNumPopUpStr);
                        await job.HandleSTJobAsync(entry.ServiceTicket.ID, entry.CorporateDivisionId.Value, ResaleNumPopUpStr);
                        customerListID = await job.GetSTJobListIDAsync(entry.ServiceTicket.ID);
                        break;

                    // As in the desktop path, the vendor's list ID is the entity on both lines.
                    case "Vendor":
                        Vendor vend = new Vendor();
                        customerListID = await vend.VExistsAsync(entry.Vendor.ID, entry.CorporateDivisionId.Value);
                        break;
                }

                // The two lines get separate EntityTypeRef objects that carry the same ID.
                detail1.Entity = new EntityTypeRef { EntityRef = new ReferenceType { Value = customerListID } };
                detail2.Entity = new EntityTypeRef { EntityRef = new ReferenceType { Value = customerListID } };

                journalEntry.TxnDate = entry.TransactionDate.Value;
                // TxnDateSpecified is required, or the date is not sent.
                journalEntry.TxnDateSpecified = true;
                journalEntry.PrivateNote = entry.Note;

                // If the online account ID is empty, the lookup is called and the same property is
                // read again. That check passes only if the lookup has set ExternalAccountIDQBO on
                // the account object passed in.
                if (string.IsNullOrEmpty(entry.CreditAccount.ExternalAccountIDQBO))
                {
                    await new AccountTypeRef().GetAccountListIDAsync(entry.CreditAccount);
                    if (string.IsNullOrEmpty(entry.CreditAccount.ExternalAccountIDQBO))
                    {
                        throw new Exception("The Account " + entry.CreditAccount.AccountDisplayByName + " Could not be found in QuickBooks. Please ensure this Account exists in QB and has been imported to e-manage.");
                    }
                }

                // Set only after the account ID is known to be non-empty.
                detail1.AccountRef = new ReferenceType { Value = entry.CreditAccount.ExternalAccountIDQBO };

                if (entry.CreditClass != null && !string.IsNullOrEmpty(entry.CreditClass.ClassListIDQBO))
                    detail1.ClassRef = new ReferenceType { Value = entry.CreditClass.ClassListIDQBO };

                // Online amounts are assigned without conversion and need AmountSpecified to be
                // sent.
                line1.Amount = entry.Amount;
                line1.AmountSpecified = true;

                // The debit account follows the same lookup-then-recheck rule as the credit
                // account.
                if (string.IsNullOrEmpty(entry.DebitAccount.ExternalAccountIDQBO))
                {
                    await new AccountTypeRef().GetAccountListIDAsync(entry.DebitAccount);

                    if (string.IsNullOrEmpty(entry.DebitAccount.ExternalAccountIDQBO))
                    {
                        throw new Exception("The Account " + entry.DebitAccount.AccountDisplayByName + " Could not be found in QuickBooks. Please ensure this Account exists in QB and has been imported to e-manage.");
                    }
                }

                detail2.AccountRef = new ReferenceType { Value = entry.DebitAccount.ExternalAccountIDQBO };

                if (entry.DebitClass != null && !string.IsNullOrEmpty(entry.DebitClass.ClassListIDQBO))
                    detail2.ClassRef = new ReferenceType { Value = entry.DebitClass.ClassListIDQBO };
                // end DEBIT LINE

                line2.Amount = entry.Amount;
                line2.AmountSpecified = true;

                // The credit line is added first, then the debit line, matching the desktop order.
                List<Line> jLine = new List<Line>();
                jLine.Add(line1);
                jLine.Add(line2);

                journalEntry.Line = jLine.ToArray();

                // The entity name and object go to QBOProxy. The third argument is null.
                var response = await QBOProxy.AddAsync<JournalEntry>("JournalEntry", journalEntry, null);

                // As on the desktop path, success means only that a response object came back.
                return response != null;
            }
            catch (Exception ex)
            {
                // Lookup and send errors reach the caller unchanged.
                throw;
            }
        }
    }
}
