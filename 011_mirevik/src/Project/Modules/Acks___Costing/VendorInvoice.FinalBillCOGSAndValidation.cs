/*
 * Supports vendor invoice costing in three ways: reconciling a final bill against cost of goods
 * sold (COGS) accounts, marking and validating required editor fields in DevExpress layouts, and
 * turning a vendor's order XML and acknowledgement items into invoice lines and merged ledger
 * postings. ActualCostByCOGS totals actual costs and invoice item amounts per COGS account, using
 * COGSAccountFor to redirect WIP accounts to their COGS account. BuildFinalBillCOGSAdjustments
 * then compares those totals with what was charged. ValidateControls checks only editors whose
 * caption holds an asterisk, such as the marker ApplyRequiredFields appends.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
namespace mirevik.Project.Modules.Acks___Costing
{
    public partial class VendorInvoice : XtraUserControl
    {
        /// <summary>
        /// Returns per-account adjustments (actual minus charged) that, with the remaining accrual,
        /// add up to the billed cost, or null when the gap exceeds five cents or there are no
        /// accounts. Example: actual {5:100} and charged {5:80, 7:10} give {5:20, 7:-10}, totalling
        /// 10; with billedCost 110.03 and accruedRemaining 100, the 0.03 gap goes to account 5,
        /// giving {5:20.03, 7:-10}.
        /// </summary>
        private static Dictionary<int, decimal> BuildFinalBillCOGSAdjustments(
            decimal accruedRemaining, decimal billedCost,
            Dictionary<int, decimal> actualByCogs,
            Dictionary<int, decimal> chargedByCogs)
        {
            // An account found in only one dictionary counts as zero on the other side, so a
            // charge with no actual cost becomes a negative adjustment.
            var adjustments = actualByCogs.Keys.Union(chargedByCogs.Keys)
                .ToDictionary(
                    id => id,
                    id => (actualByCogs.TryGetValue(id, out var a) ? a : 0m)
                        - (chargedByCogs.TryGetValue(id, out var c) ? c : 0m));

            decimal reconcile = billedCost - accruedRemaining - adjustments.Values.Sum();
            if (Math.Abs(reconcile) > 0.05m || adjustments.Count == 0) return null;

            if (reconcile != 0m)
            {
                // The rounding gap goes to the account with the largest actual cost, or to the
                // first adjustment key when there are no actual costs; either key exists because
                // adjustments is built from the union.
                int anchor = actualByCogs.Count > 0
                    ? actualByCogs.OrderByDescending(a => a.Value).First().Key
                    : adjustments.Keys.First();
                adjustments[anchor] += reconcile;
            }
            // Zero adjustments are dropped, so the result can be empty but not null.
            return adjustments.Where(a => a.Value != 0m).ToDictionary(a => a.Key, a => a.Value);
        }

        /// <summary>
        /// Starts from actualCosts, whose keys must convert to int and whose values must unbox as
        /// decimal, then adds each invoice item's TotalCost (null as zero) under its mapped COGS
        /// account.
        /// </summary>
        private static Dictionary<int, decimal> ActualCostByCOGS(Hashtable actualCosts,
            List<PoinvoiceItems> invoiceItems,
            List<EMAccount> wipCogsAccounts)
        {
            var byCogs = actualCosts.Keys.Cast<object>()
                .ToDictionary(k => Convert.ToInt32(k), k => (decimal)actualCosts[k]);

            foreach (var pii in invoiceItems)
            {
                var cogs = COGSAccountFor(pii.AccountId, wipCogsAccounts);
                // Items with no mapping, or a mapping of 0, add nothing.
                if (!cogs.HasValue || cogs == 0) continue;

                // TryGetValue leaves sum at zero for an account seen here first.
                byCogs.TryGetValue(cogs.Value, out var sum);
                byCogs[cogs.Value] = sum + pii.TotalCost.GetValueOrDefault();
            }
            return byCogs;
        }

        /// <summary>
        /// A matching WIP account maps to its COGSAccountID, any other matching account maps to
        /// itself, and no match gives null.
        /// </summary>
        private static int? COGSAccountFor(int? accountId, List<EMAccount> wipCogsAccounts)
        {
            return wipCogsAccounts
                .Where(a => a.ID == accountId)
                .Select(a => a.IsWIPAccount ? a.COGSAccountID : (int?)a.ID)
                .FirstOrDefault();
        }

        /// <summary>
        /// Editors without a layout item are skipped.
        /// </summary>
        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (var edit in controlList)
            {
                var item = layoutControl.GetItemByControl(edit);
                if (item != null && item.Text.Contains("*"))
                {
                    dxValidator.Validate(edit);
                }
            }
        }

        /// <summary>
        /// A missing layout control or layout item leaves the caption unchanged.
        /// </summary>
        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            if (layoutControl == null) return;

            var item = layoutControl.GetItemByControl(edit);
            if (item == null) return;

            if (validate)
            {
                // HTML captions are needed for the color tag to render, and required items are
                // kept from being hidden.
                item.AllowHtmlStringInCaption = true;
                item.AllowHide = false;
                // This check keeps repeated calls from appending the marker twice.
                if (!item.Text.Contains("*"))
                    item.Text = item.Text + " <color=red>*</color>";
            }
            else if (item.Text.Contains("*"))
            {
                // 21 is the length of the appended " <color=red>*</color>" suffix (1 + 11 + 1 +
                // 8), so exactly that suffix is removed.
                item.Text = item.Text.Substring(0, item.Text.Length - 21);
                item.AllowHide = true;
            }
        }

        /// <summary>
        /// An existing posting for accountId gets the amount added; otherwise a new posting is
        /// appended. When accruedAccount is given it becomes the posting's Account instead of the
        /// lookup in Accounts.
        /// </summary>
        private static void AddOrUpdateGLAccountsForWebService(ref List<EMVendorInvoiceAccountPosting> GLAccounts, int accountId, decimal amount, List<EMAccount> Accounts, EMAccountingClasses DefaultClass = null, EMAccount accruedAccount = null)
        {
            var existingRecord = GLAccounts.FirstOrDefault(a => a.AccountId == accountId);
            if (existingRecord != null)
            {
                existingRecord.Amount += amount;
            }
            else
            {
                EMVendorInvoiceAccountPosting gl = new EMVendorInvoiceAccountPosting
                {
                    Amount = amount,
                    Account = accruedAccount == null ? Accounts.Where(a => a.ID == accountId).FirstOrDefault() : accruedAccount,
                    AccountId = accountId,
                    Class = DefaultClass,
                };
                GLAccounts.Add(gl);
            }
        }

        /// <summary>
        /// Pairs the XML's OrderLineItem elements with acknowledgement items on the same PO line
        /// number, skipping XML lines with no PO line. Tax is filled in only when taxTemplate is
        /// given.
        /// </summary>
        private static List<PoinvoiceItems> BuildInvoiceItemsForWebService(List<EMVendorAcknowledgement> acknowledgements, XDocument vendorXml, List<EMAccount> WIPCOGAccounts, EMCanadianTaxProfile taxTemplate = null)
        {
            List<PoinvoiceItems> VendorInvoiceItems = new List<PoinvoiceItems>();
            var ns = vendorXml.Root.GetDefaultNamespace();
            // A missing LineItemNumber or Quantity converts to 0, so lines without a quantity or
            // part number are removed by the filter.
            var orderLines = vendorXml.Descendants(ns + "OrderLineItem")
                .Select(li => new {
                    LineItemNumber = Convert.ToInt32(li.Element(ns + "LineItemNumber")?.Value),
                    Qty = Convert.ToDecimal(li.Element(ns + "Quantity")?.Value),
                    OrderDealerPrice = Convert.ToDouble(li.Element(ns + "Price")?.Element(ns + "OrderDealerPrice")?.Value),
                    PartNumber = li.Element(ns + "SpecItem")?.Element(ns + "Number")?.Value?.Trim()
                })
                .Where(x => x.Qty > 0 && !string.IsNullOrWhiteSpace(x.PartNumber))
                .ToList();
            var purchaseOrderLines = acknowledgements
                .SelectMany(a => a.AcknowledgementItems)
                .GroupBy(i => i.PurchaseOrderItem.LineNumber.GetValueOrDefault())
                .ToDictionary(g => g.Key, g => g.ToList());
            var groupedXMLLines = orderLines
            .GroupBy(x => x.LineItemNumber)
            .ToDictionary(g => g.Key, g => g.ToList());
            foreach (var grouped in groupedXMLLines)
            {
                var lineNumber = grouped.Key;
                var xmlLines = grouped.Value;

                if (!purchaseOrderLines.TryGetValue(lineNumber, out var poLines)) continue;

                // Working copy, so the removals below leave the dictionary's list intact.
                poLines = poLines.ToList();
                // Every invoice line for this PO line uses the first XML line's dealer price.
                var cost = Convert.ToDecimal(xmlLines.First().OrderDealerPrice);

                // Move across the ack items that exactly match on Qty
                foreach (var ackItem in poLines.ToList())
                {
                    // The first account whose related product type matches the PO item's, trimmed
                    // and case-insensitive; no match gives a null AccountId.
                    var acct = WIPCOGAccounts.FirstOrDefault(a =>
                        string.Equals(a.RelatedProductType?.Trim(), ackItem.PurchaseOrderItem.ProductType?.Trim(), StringComparison.OrdinalIgnoreCase));

                    var matchingXml = xmlLines.FirstOrDefault(x =>
                        x.Qty == ackItem.Quantity);

                    if (matchingXml != null)
                    {
                        PoinvoiceItems item = new PoinvoiceItems();
                        item.InvoiceQty = ackItem.Quantity;
                        item.Poid = ackItem.PurchaseOrderItem.POID;
                        item.ProjectPoitemId = ackItem.PurchaseOrderItem.ID;
                        item.PoackItemId = ackItem.ID;
                        item.CostEach = cost;
                        item.TotalCost = cost * ackItem.Quantity;
                        item.ProjectPoacknowledgementId = ackItem.ParentAcknowledgement.ID;
                        item.UserId = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID;
                        item.AccountId = acct?.ID;
                        if (taxTemplate != null)
                        {
                            item.Gsttax = 0d;
                            item.Psttax = 0d;
                            item.GsthsttaxAccountId = taxTemplate.GSTHSTId;
                            item.PstqsttaxAccountId = taxTemplate.PSTQSTId;
                            // A rate above 1 is read as a percentage, otherwise as a fraction: GST
                            // 5 or 0.05 on TotalCost 200 both give 10.00.
                            if (taxTemplate.GST > 0)
                                item.Gsttax = Math.Round(Convert.ToDouble((taxTemplate.GST > 1 ? taxTemplate.GST / 100 : taxTemplate.GST) * item.TotalCost), 2);
                            if (taxTemplate.PST > 0)
                                item.Psttax = Math.Round(Convert.ToDouble((taxTemplate.PST > 1 ? taxTemplate.PST / 100 : taxTemplate.PST) * item.TotalCost), 2);
                        }

                        VendorInvoiceItems.Add(item);
                        // Removing both sides keeps a matched pair out of the distribution pass.
                        poLines.Remove(ackItem);
                        xmlLines.Remove(matchingXml); // don't reuse the same XML line
                    }
                }

                // Distribute remaining xml qty across ack items
                var remainingXmlQty = xmlLines.Sum(x => x.Qty);

                // Ack items are used from the end of the list, one per pass; XML quantity left
                // after the last item is not invoiced.
                while (remainingXmlQty > 0 && poLines.Any())
                {
                    var ackItem = poLines.Last();
                    var acct = WIPCOGAccounts.FirstOrDefault(a =>
                        string.Equals(a.RelatedProductType?.Trim(), ackItem.PurchaseOrderItem.ProductType?.Trim(), StringComparison.OrdinalIgnoreCase));

                    // Caps the allocation at the item's uninvoiced quantity. Example: with 10
                    // left, an item of 6 with none invoiced takes 6, then an item of 8 with 2
                    // invoiced takes 4, leaving 0.
                    var allocate = Math.Min(ackItem.Quantity - ackItem.InvoicedQty, remainingXmlQty);

                    PoinvoiceItems item = new PoinvoiceItems();
                    item.Poid = ackItem.PurchaseOrderItem.POID;
                    item.ProjectPoitemId = ackItem.PurchaseOrderItem.ID;
                    item.PoackItemId = ackItem.ID;
                    item.InvoiceQty = allocate;
                    item.CostEach = Convert.ToDecimal(cost);
                    item.TotalCost = Convert.ToDecimal(cost) * allocate;
                    item.ProjectPoacknowledgementId = ackItem.ParentAcknowledgement.ID;
                    item.UserId = jalvoTec.BusinessObjects.Globals.LoggedInUser.ID;
                    item.AccountId = acct?.ID;
                    if (taxTemplate != null)
                    {
                        item.Gsttax = 0d;
                        item.Psttax = 0d;
                        item.GsthsttaxAccountId = taxTemplate.GSTHSTId;
                        item.PstqsttaxAccountId = taxTemplate.PSTQSTId;
                        if (taxTemplate.GST > 0)
                            item.Gsttax = Math.Round(Convert.ToDouble((taxTemplate.GST > 1 ? taxTemplate.GST / 100 : taxTemplate.GST) * item.TotalCost), 2);
                        if (taxTemplate.PST > 0)
                            item.Psttax = Math.Round(Convert.ToDouble((taxTemplate.PST > 1 ? taxTemplate.PST / 100 : taxTemplate.PST) * item.TotalCost), 2);
                    }
                    VendorInvoiceItems.Add(item);
                    // Writes the allocation back onto the acknowledgement item passed in.
                    ackItem.InvoicedQty += allocate;
                    remainingXmlQty -= allocate;

                    poLines.Remove(ackItem);
                }
            }
            return VendorInvoiceItems;
        }
    }
}
