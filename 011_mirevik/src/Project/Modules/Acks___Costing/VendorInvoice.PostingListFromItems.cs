/*
 * Builds the general-ledger postings for a vendor invoice by grouping invoice item costs per
 * account and then routing them in one of three ways. They are posted straight to their accounts,
 * offset against a negative accrued-liabilities balance, or, on a final bill, replaced by a COGS
 * adjustment allocation. Tax lines are added after that, either per GST/HST and PST/QST account or
 * as a single vendor tax account line. Every line is merged into one list through
 * AddOrUpdateGLAccountsForWebService, and entries with a zero amount or zero account are dropped
 * before returning. All repository calls share the single EMDataContext opened here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using jalvoTec.Models;
using DevExpress.XtraEditors.Mask;
using Newtonsoft.Json;

namespace mirevik.Project.Modules.Acks___Costing
{
    public partial class VendorInvoice : XtraUserControl
    {
        /// <summary>
        /// Throws when Tax is positive, the GST branch is not taken, and the chosen vendor tax
        /// account id resolves to 0.
        /// </summary>
        internal static async Task<List<EMVendorInvoiceAccountPosting>> getJSONOutputListAsync(int projectOrderId, decimal Tax, List<PoinvoiceItems> VendorInvoiceItems, decimal Charge, bool UseWIP, EMCompany Vendor, int CorpDivID, List<EMAccount> WIPCOGSAccounts)
        {
            using (var dbContext = new EMDataContext())
            {
                var repo = new EMAccountRepository(dbContext);
                var orderRepo = new EMOrderRepository(dbContext);
                // The accrued account may be null, in which case balance stays 0 and
                // IsFullyInvoced stays false, so no accrued offsetting or final-bill allocation
                // can happen.
                var accruedAccount = (await repo.GetAccruedLiabilitiesAccountAsync(CorpDivID));
                
                var balance = 0m;
                var IsFullyInvoced = false;
                if(accruedAccount != null)
                {
                    // The branches below treat a negative balance as an amount still accrued and
                    // use -balance as its size.
                    balance = (await repo.GetAccruedLiabilitiesBalanceAsync(projectOrderId, CorpDivID, accruedAccount));
                    IsFullyInvoced = await orderRepo.CheckIfFullyInvoiced(projectOrderId);
                }
                var activePayableAccounts = (await repo.GetAllActivePayableAccountsForDropDownAsync(CorpDivID, em7User.CurrentUser.AccountDisplay));
                // This is the division's DefaultClass value, not the division row; when it is
                // null, no class object is passed to the posting calls.
                var corpDiv = dbContext.CorporateDivision.Where(c => c.CorporateDivisionId == CorpDivID).Select(c => c.DefaultClass).FirstOrDefault();
                EMAccountingClasses corpDivDefaultClass = new EMAccountingClasses();

                if (corpDiv != null)
                {
                    corpDivDefaultClass.ID = (int)corpDiv;
                }
                else
                    corpDivDefaultClass = null;

                // Items without an AccountId are skipped and a null TotalCost counts as 0; for
                // example, items of 100 and 50 on account 10 become one posting of 150 for account
                // 10.
                var groupedAccounts = VendorInvoiceItems
                            .Where(v => v.AccountId.HasValue)
                            .GroupBy(v => v.AccountId)
                            .Select(x => new EMVendorInvoiceAccountPosting
                            {
                                AccountId = x.Key.GetValueOrDefault(),
                                Amount = x.Sum(item => item.TotalCost.GetValueOrDefault())
                            })
                            .ToList();
                var glAccounts = new List<EMVendorInvoiceAccountPosting>();
                var nonWipAccounts = WIPCOGSAccounts.Where(a => a.IsWIPAccount == false).ToList();
                var accruedAccountExists = accruedAccount != null;
                // Thanks to the short-circuit, the purchase-order completion query only runs when
                // an accrued account exists.
                var allPurchaseOrdersCompleted = accruedAccountExists && await orderRepo.AllPurchaseOrdersAreCompleteAsync(projectOrderId, VendorInvoiceItems);
                Dictionary<int, decimal> allocation = null;
                // Keeps only grouped accounts that appear in WIPCOGSAccounts as non-WIP accounts;
                // these are the amounts the final-bill allocation redistributes.
                var accountsForBilling = groupedAccounts.Where(g => WIPCOGSAccounts.Any(a => a.ID == g.AccountId && a.IsWIPAccount == false)).ToList();

                // Both conditions are needed for the final-bill path; otherwise allocation stays
                // null and the item-by-item branch below runs instead.
                if (IsFullyInvoced && allPurchaseOrdersCompleted)
                {
                    var accruedBalance = await orderRepo.GetActualCostAccountPostingAsync(projectOrderId, nonWipAccounts);
                    var BillCOGS = await (new EMVendorInvoiceRepository(dbContext)).GetCOGSChargedForOrderAsync(projectOrderId, nonWipAccounts.Select(a => a.ID).Distinct().ToList());

                    // Passes the accrued amount as a positive figure, the billed non-WIP total,
                    // actual cost mapped to COGS, and the COGS already charged for the order.
                    allocation = BuildFinalBillCOGSAdjustments(-balance, accountsForBilling.Sum(g => g.Amount), ActualCostByCOGS(accruedBalance, VendorInvoiceItems, WIPCOGSAccounts), BillCOGS);
                }

                if (allocation != null)
                {
                    // The accrued account is relieved by -balance only when some balance remains.
                    if (balance != 0)
                        AddOrUpdateGLAccountsForWebService(ref glAccounts, accruedAccount.ID, -balance, activePayableAccounts, corpDivDefaultClass, accruedAccount);

                    foreach (var expense in allocation)
                        AddOrUpdateGLAccountsForWebService(ref glAccounts, expense.Key, expense.Value, activePayableAccounts, corpDivDefaultClass, null);

                    // accountsForBilling holds objects taken from groupedAccounts, so this posts
                    // the remaining grouped accounts at their own amounts.
                    foreach (var remaining in groupedAccounts.Except(accountsForBilling))
                        AddOrUpdateGLAccountsForWebService(ref glAccounts, remaining.AccountId, remaining.Amount, activePayableAccounts, corpDivDefaultClass, null);
                }
                else
                {
                    foreach (var groupedAcc in groupedAccounts)
                    {
                        // With no accrued account, or for a vendor whose POs are internal, each
                        // amount goes straight to its item account.
                        if (accruedAccountExists && !Vendor.POsAreInternal)
                        {
                            // On a fully invoiced order, the item account is swapped for its COGS
                            // account from WIPCOGSAccounts; a missing or non-positive COGS id
                            // falls back to the item account.
                            int? cogsAccountId = IsFullyInvoced ? WIPCOGSAccounts.Where(w => w.ID == groupedAcc.AccountId).Select(w => w.COGSAccountID).FirstOrDefault() : groupedAcc.AccountId;
                            int debitAccountId = (cogsAccountId.HasValue && cogsAccountId.Value > 0) ? cogsAccountId.Value : groupedAcc.AccountId;

                            // With balance -300 and an amount of 100, all 100 relieves the accrued
                            // account and balance becomes -200; a later amount of 500 then gives
                            // 200 accrued plus 300 to the debit account, and balance becomes 0;
                            // once balance is not negative, the whole amount goes to the debit
                            // account.
                            if (balance < 0 && -balance >= groupedAcc.Amount)
                            {
                                AddOrUpdateGLAccountsForWebService(ref glAccounts, accruedAccount.ID, groupedAcc.Amount, activePayableAccounts, corpDivDefaultClass, accruedAccount);
                                balance += groupedAcc.Amount;
                            }
                            else if (balance < 0 && -balance < groupedAcc.Amount)
                            {
                                var remainder = groupedAcc.Amount + balance;
                                AddOrUpdateGLAccountsForWebService(ref glAccounts, accruedAccount.ID, -balance, activePayableAccounts, corpDivDefaultClass, accruedAccount);
                                AddOrUpdateGLAccountsForWebService(ref glAccounts, debitAccountId, remainder, activePayableAccounts, corpDivDefaultClass, null);
                                balance = 0;
                            }
                            else
                            {
                                AddOrUpdateGLAccountsForWebService(ref glAccounts, debitAccountId, groupedAcc.Amount, activePayableAccounts, corpDivDefaultClass, null);
                            }
                        }
                        else
                        {
                            AddOrUpdateGLAccountsForWebService(ref glAccounts, groupedAcc.AccountId, groupedAcc.Amount, activePayableAccounts, corpDivDefaultClass, null);
                        }
                    }
                    // Accrued balance still unrelieved after all items is spread over COGS
                    // accounts, but only when every purchase order is complete.
                    if (accruedAccountExists && balance < 0 && allPurchaseOrdersCompleted)
                    {
                        var expectedBalance = await orderRepo.GetExpectedCostAccountPostingsAsync(projectOrderId, nonWipAccounts);
                        var actualBalance = await orderRepo.GetActualCostAccountPostingAsync(projectOrderId, nonWipAccounts);
                        var distributions = AllocateAccruedBalanceToCOGS(-balance, expectedBalance, actualBalance, VendorInvoiceItems, WIPCOGSAccounts);

                        if (distributions.Count > 0)
                        {
                            // The accrued account takes the leftover as a positive line, and each
                            // COGS account is credited with its share negated, tagged with its
                            // matching non-WIP account or null.
                            AddOrUpdateGLAccountsForWebService(ref glAccounts, accruedAccount.ID, -balance, activePayableAccounts, corpDivDefaultClass, accruedAccount);
                            foreach (var credit in distributions)
                                AddOrUpdateGLAccountsForWebService(ref glAccounts, credit.Key, -credit.Value, activePayableAccounts, corpDivDefaultClass, nonWipAccounts.FirstOrDefault(a => a.ID == credit.Key));
                        }
                    }
                }
                // The GST path needs UseGST and a nonzero vendor payable Canadian tax id; in that
                // path the Tax argument is not used.
                if (em7User.CurrentUser.UseGST && Vendor.PayableCanadianTaxID != null && Vendor.PayableCanadianTaxID != 0)
                {

                    // Tax postings are keyed through ID rather than AccountId, and ID is what is
                    // passed as the account below; null tax amounts count as 0.
                    var glGSTAccounts = VendorInvoiceItems
                            .Where(v => v.GsthsttaxAccountId.HasValue)
                            .GroupBy(v => v.GsthsttaxAccountId)
                            .Select(x => new EMVendorInvoiceAccountPosting
                            {
                                ID = x.Key.GetValueOrDefault(),
                                Amount = x.Sum(item => Convert.ToDecimal(item.Gsttax.GetValueOrDefault()))
                            })
                            .ToList();

                    var glPSTAccounts = VendorInvoiceItems
                .Where(v => v.PstqsttaxAccountId.HasValue)
                .GroupBy(v => v.PstqsttaxAccountId)
                .Select(x => new EMVendorInvoiceAccountPosting
                {
                    ID = x.Key.GetValueOrDefault(),
                    Amount = x.Sum(item => Convert.ToDecimal(item.Psttax.GetValueOrDefault()))
                })
                .ToList();

                    // PST/QST lines are appended after GST/HST lines, so an account present in
                    // both lists is passed to AddOrUpdateGLAccountsForWebService twice.
                    glGSTAccounts.AddRange(glPSTAccounts);

                    foreach (var taxAccount in glGSTAccounts)
                    {
                        // Only positive totals are posted, so zero or negative tax sums are
                        // ignored.
                        if (taxAccount.Amount > 0)
                            AddOrUpdateGLAccountsForWebService(ref glAccounts, taxAccount.ID, taxAccount.Amount, activePayableAccounts, corpDivDefaultClass, null);

                    }
                }
                else
                {
                    if ((Tax > 0))
                    {
                        int taxAccountID;
                        // UseWIP selects the vendor's WIP or non-WIP tax account, and an unset id
                        // becomes 0, which triggers the exception below.
                        if (UseWIP == true)
                            taxAccountID = Vendor.VendorWIPTaxAccountID.GetValueOrDefault();
                        else
                            taxAccountID = Vendor.VendorNonWipTaxAccountID.GetValueOrDefault();

                        if (taxAccountID == 0)
                        {
                            throw new Exception("Vendor WIP and Non WIP accounts not set in the Vendor's Company Record");
                        }

                        AddOrUpdateGLAccountsForWebService(ref glAccounts, taxAccountID, Tax, activePayableAccounts, corpDivDefaultClass, null);
                    }
                }

                // Matches are collected into a separate list first, because removing from
                // glAccounts while enumerating it would throw.
                var itemsWithZeroAmount = glAccounts.Where(g => g.Amount == 0 || g.AccountId == 0).ToList();
                foreach (var item in itemsWithZeroAmount)
                {
                    glAccounts.Remove(item);
                }
                return glAccounts;
            }

        }
    }
}
