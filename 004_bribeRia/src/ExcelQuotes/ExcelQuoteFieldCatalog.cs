/*
 * Builds, once per process, a fixed catalog of named fields that Excel quote templates can use,
 * and looks fields up by key. Each field pairs a key and caption with a getter over a quote data
 * object and a quote line. Header fields read only the data object, and Item fields read only the
 * line. The list is built when the class is first used, exposed in build order through All, then
 * indexed by key for Find. ExcelQuoteFillResult only carries a list of warning strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.BusinessObjects;

namespace bribeRia.ExcelQuotes
{
    /// <summary>
    /// The full replacement-field catalog exposed to Excel quote templates. Header fields read from the quote
    /// data, Item fields read from a single quote line.
    /// </summary>
    public static class ExcelQuoteFieldCatalog
    {
        /// <summary>
        /// Fields are added in a fixed order, and All keeps that order: quote, project and customer
        /// headers, then contact, current user and the four address roles, then item columns.
        /// Moving a line here changes the order callers see.
        /// </summary>
        private static List<ExcelQuoteField> BuildAll()
        {
            // Every getter uses null-conditional access, so a missing quote, project or company
            // yields null rather than throwing. Quote.Today ignores the data entirely but still
            // returns null when the data object is null, because Header wraps it.
            List<ExcelQuoteField> fields = new List<ExcelQuoteField>
            {
                // Quote
                Header("Quote.Number", "Quote #", ExcelQuoteFieldGroup.Quote, d => d.Quote?.ID),
                Header("Quote.Name", "Quote Name", ExcelQuoteFieldGroup.Quote, d => d.Quote?.Name),
                Header("Quote.Description", "Quote Description", ExcelQuoteFieldGroup.Quote, d => d.Quote?.Description),
                Header("Quote.Date", "Quote Date", ExcelQuoteFieldGroup.Quote, d => d.Quote?.CreateDate),
                Header("Quote.ExpiresOn", "Expires On", ExcelQuoteFieldGroup.Quote, d => d.Quote?.ExpiresOn),
                Header("Quote.Salesperson", "Salesperson", ExcelQuoteFieldGroup.Quote, d => d.Quote?.Salesperson?.Name),
                Header("Quote.PreparedFor", "Prepared For", ExcelQuoteFieldGroup.Quote, d => d.Quote?.PreparedFor),
                Header("Quote.Today", "Today's Date", ExcelQuoteFieldGroup.Quote, d => DateTime.Today),

                // Project
                Header("Project.Number", "Project #", ExcelQuoteFieldGroup.Project, d => d.Quote?.ParentProject?.ID),
                Header("Project.JobNumber", "Job #", ExcelQuoteFieldGroup.Project, d => d.Quote?.ParentProject?.JobNumber),
                Header("Project.Name", "Project Name", ExcelQuoteFieldGroup.Project, d => d.Quote?.ParentProject?.ProjectName),
                Header("Project.Scope", "Project Scope", ExcelQuoteFieldGroup.Project, d => d.ProjectScope),
                Header("Project.CustomerPO", "Customer PO", ExcelQuoteFieldGroup.Project, d => d.CustomerPO),

                // Customer — resolved through the quote's project company
                Header("Customer.Name", "Customer Name", ExcelQuoteFieldGroup.Customer, d => d.Quote?.ParentProject?.Company?.Name),
                Header("Customer.Phone", "Customer Phone", ExcelQuoteFieldGroup.Customer, d => d.Quote?.ParentProject?.Company?.MainPhoneNumber)
            };

            // Customer gets only the location and user fields here, not the address block; its
            // Name and Phone come from the two entries above, so the keys do not clash.
            fields.AddRange(CompanyFields("Customer", "Customer", ExcelQuoteFieldGroup.Customer, q => q.ParentProject?.Company));

            // Contact, Current User and the address blocks
            fields.Add(Header("Contact.Name", "Contact Name", ExcelQuoteFieldGroup.Contact, d => ContactName(d.PrimaryContact)));
            // The contact fields all read PrimaryContact, so a quote with no primary contact
            // leaves each of them null.
            fields.Add(Header("Contact.Phone", "Contact Phone", ExcelQuoteFieldGroup.Contact, d => d.PrimaryContact?.PhoneNumber));
            fields.Add(Header("Contact.OtherPhone", "Contact Other Phone", ExcelQuoteFieldGroup.Contact, d => d.PrimaryContact?.OtherPhone));
            fields.Add(Header("Contact.Email", "Contact Email", ExcelQuoteFieldGroup.Contact, d => d.PrimaryContact?.WorkEmail));
            fields.Add(Header("CurrentUser.Name", "Current User Name", ExcelQuoteFieldGroup.CurrentUser, d => d.CurrentUser?.FullName));
            fields.Add(Header("CurrentUser.Email", "Current User Email", ExcelQuoteFieldGroup.CurrentUser, d => d.CurrentUser?.EmailAddress));
            fields.Add(Header("CurrentUser.Phone", "Current User Phone", ExcelQuoteFieldGroup.CurrentUser, d => d.CurrentUser?.MainPhone));
            // Each address role yields 12 fields: seven address fields plus five company fields.
            // For example, role "BillTo" with caption "Bill To" gives the key "BillTo.Zip" and the
            // caption "Bill To Zip".
            fields.AddRange(AddressFields("BillTo", "Bill To", ExcelQuoteFieldGroup.BillTo, q => q.BillTo, q => q.BillToAttention));
            fields.AddRange(AddressFields("ShipTo", "Ship To", ExcelQuoteFieldGroup.ShipTo, q => q.ShipTo, q => q.ShipToAttention));
            fields.AddRange(AddressFields("DeliverTo", "Deliver To", ExcelQuoteFieldGroup.DeliverTo, q => q.DeliverTo, q => q.DeliverToAttention));
            fields.AddRange(AddressFields("InstallAt", "Install At", ExcelQuoteFieldGroup.InstallAt, q => q.InstallAt, q => q.InstallAtAttention));

            // Item detail columns
            fields.Add(Item("Item.LineNumber", "Line #", null, l => l.LineNumber));
            // A null subGroup marks these as plain detail columns. The pricing, tax, tag and
            // option entries below name their subgroup explicitly.
            fields.Add(Item("Item.PartNumber", "Part #", null, l => l.Part?.PartNumber));
            fields.Add(Item("Item.FullPartNumber", "Part # With Finishes", null, l => l.Part?.FullPartNumber));
            fields.Add(Item("Item.InternalPartNumber", "Internal Part #", null, l => l.Part?.InternalPartNumber));
            fields.Add(Item("Item.ExtPartNumber", "Ext. Part #", null, l => l.Part?.ExtendedPartNumber));
            fields.Add(Item("Item.Description", "Description", null, l => l.Part?.Description));
            fields.Add(Item("Item.FullDescription", "Description With Finishes", null, l => l.Part?.FullDescription));
            fields.Add(Item("Item.ExtendedDescription", "Extended Description", null, l => l.Part?.ExtendedDescription));
            fields.Add(Item("Item.Qty", "Qty", null, l => l.Part?.Quantity));
            fields.Add(Item("Item.UOM", "U/M", null, l => l.Part?.UnitOfMeasure));
            fields.Add(Item("Item.Vendor", "Vendor", null, l => l.Part?.Vendor?.Name));
            fields.Add(Item("Item.MFGCode", "MFG Code", null, l => l.Part?.MFGCode));
            fields.Add(Item("Item.PackagingTag", "Packaging Tag", null, l => l.Part?.PackagingTag));
            fields.Add(Item("Item.BOMName", "BOM Name", null, l => l.BOM?.Name));

            // Item pricing — unit ("Each") prices round to three decimal places
            fields.Add(Item("Item.ListEach", "List Each", "Pricing", l => Each(l.Part?.PublishedPrice)));
            // Totals pass through unrounded; only the "Each" unit prices go through Each.
            fields.Add(Item("Item.TotalList", "Total List", "Pricing", l => l.Part?.PublishedPriceExt));
            fields.Add(Item("Item.CostEach", "Cost Each", "Pricing", l => Each(l.Part?.OrderDealerPrice)));
            fields.Add(Item("Item.TotalCost", "Total Cost", "Pricing", l => l.Part?.OrderDealerPriceExt));
            fields.Add(Item("Item.SellEach", "Sell Each", "Pricing", l => Each(l.Part?.EndCustomerPrice)));
            fields.Add(Item("Item.ExtSell", "Ext. Sell", "Pricing", l => l.Part?.EndCustomerPriceExt));
            // Discounts and GSA amounts are also returned as stored, with no rounding.
            fields.Add(Item("Item.MFGDiscount", "MFGDiscount", "Pricing", l => l.Part?.OrderDealerDiscount));
            fields.Add(Item("Item.CustomerDiscount", "Customer Discount", "Pricing", l => l.Part?.EndCustomerDiscount));
            fields.Add(Item("Item.GSAEach", "GSA Each", "Pricing", l => l.Part?.GSAAmount));
            fields.Add(Item("Item.TotalGSA", "Total GSA", "Pricing", l => l.Part?.TotalGSAAmount));
            fields.Add(Item("Item.ContractNumber", "Contract #", "Pricing", l => l.Part?.ContractNumber));
            fields.Add(Item("Item.Tax", "Tax", "Tax", l => l.Part?.Tax));
            fields.Add(Item("Item.TaxRate", "Tax Rate", "Tax", l => l.Part?.TaxRate));
            fields.Add(Item("Item.GST", "GST", "Tax", l => l.Part?.GSTTax));
            fields.Add(Item("Item.GSTRate", "GST Rate", "Tax", l => l.Part?.GSTTaxRate));
            fields.Add(Item("Item.PST", "PST", "Tax", l => l.Part?.PSTTax));
            fields.Add(Item("Item.PSTRate", "PST Rate", "Tax", l => l.Part?.PSTTaxRate));
            // Tag values go through the part's SIFPart, so a line with no part or no SIFPart gives
            // null for all eleven tag fields.
            fields.Add(Item("Item.L1", "L1", "Tags", l => l.Part?.SIFPart?.L1));
            fields.Add(Item("Item.L2", "L2", "Tags", l => l.Part?.SIFPart?.L2));
            fields.Add(Item("Item.L3", "L3", "Tags", l => l.Part?.SIFPart?.L3));
            fields.Add(Item("Item.T1", "T1", "Tags", l => l.Part?.SIFPart?.T1));
            fields.Add(Item("Item.T2", "T2", "Tags", l => l.Part?.SIFPart?.T2));
            fields.Add(Item("Item.T3", "T3", "Tags", l => l.Part?.SIFPart?.T3));
            fields.Add(Item("Item.T4", "T4", "Tags", l => l.Part?.SIFPart?.T4));
            fields.Add(Item("Item.T5", "T5", "Tags", l => l.Part?.SIFPart?.T5));
            fields.Add(Item("Item.U1", "U1", "Tags", l => l.Part?.SIFPart?.U1));
            fields.Add(Item("Item.U2", "U2", "Tags", l => l.Part?.SIFPart?.U2));
            fields.Add(Item("Item.U3", "U3", "Tags", l => l.Part?.SIFPart?.U3));
            // Option and phase come from the line itself rather than its part, so they can be set
            // even when Part is null.
            fields.Add(Item("Item.OptionName", "Option Name", "Option and Phase", l => l.Option?.Name));
            fields.Add(Item("Item.OptionDescription", "Option Description", "Option and Phase", l => l.Option?.OptionDescription));
            fields.Add(Item("Item.PhaseName", "Phase Name", "Option and Phase", l => l.Phase?.Name));
            fields.Add(Item("Item.PhaseDescription", "Phase Description", "Option and Phase", l => l.Phase?.Description));
            fields.Add(Item("Item.PhaseQty", "Phase Quantity", "Option and Phase", l => l.Phase?.PhaseQty));

            // Keys must be unique, because _byKey is built from this list with ToDictionary.
            return fields;
        }

        /// <summary>
        /// This is built once, when the type is initialized. It must stay declared above _byKey,
        /// since static initializers run in text order and _byKey reads All.
        /// </summary>
        public static IReadOnlyList<ExcelQuoteField> All { get; } = BuildAll();

        /// <summary>
        /// ToDictionary throws on a duplicate key, and that would fail the type initializer on
        /// first use. It uses the default string comparer, so lookups are case-sensitive and
        /// ordinal.
        /// </summary>
        private static readonly Dictionary<string, ExcelQuoteField> _byKey =
            All.ToDictionary(f => f.Key);

        public static ExcelQuoteField Find(string key)
        {
            // Returns null for a null key, which Dictionary would reject by throwing, and for any
            // unknown key. For example, "billto.zip" is not found, but "BillTo.Zip" is.
            return key == null ? null : (_byKey.TryGetValue(key, out ExcelQuoteField field) ? field : null);
        }

        #region Field builders

        private static ExcelQuoteField Header(string key, string caption, ExcelQuoteFieldGroup group,
            Func<EMExcelQuoteData, object> get)
        {
            // The field is marked non-item with no subgroup. The line argument is ignored, and get
            // is never called with null data, so individual getters only guard the members below
            // the data object.
            return new ExcelQuoteField(key, caption, group, null, false,
                (d, l) => d == null ? null : get(d));
        }

        private static ExcelQuoteField Item(string key, string caption, string subGroup,
            Func<EMExcelQuoteLine, object> get)
        {
            // The field goes in the Items group with the item flag set. The data argument is
            // ignored, and a null line gives null without calling get.
            return new ExcelQuoteField(key, caption, ExcelQuoteFieldGroup.Items, subGroup, true,
                (d, l) => l == null ? null : get(l));
        }

        private static IEnumerable<ExcelQuoteField> AddressFields(string role, string caption,
            ExcelQuoteFieldGroup group, Func<EMQuote, EMCompany> company, Func<EMQuote, string> attention)
        {
            // d.Quote is checked before calling company or attention, because the selectors passed
            // in (such as q => q.BillTo) dereference the quote. The company selector runs again
            // for each field, and a null company gives null through ?.
            yield return Header(role + ".Name", caption + " Name", group, d => d.Quote == null ? null : company(d.Quote)?.Name);
            yield return Header(role + ".Attention", caption + " Attention", group, d => d.Quote == null ? null : attention(d.Quote));
            yield return Header(role + ".Address1", caption + " Address 1", group, d => d.Quote == null ? null : company(d.Quote)?.Address);
            yield return Header(role + ".Address2", caption + " Address 2", group, d => d.Quote == null ? null : company(d.Quote)?.AddressLine2);
            yield return Header(role + ".City", caption + " City", group, d => d.Quote == null ? null : company(d.Quote)?.ZipCodeInfo?.City);
            yield return Header(role + ".State", caption + " State", group, d => d.Quote == null ? null : company(d.Quote)?.ZipCodeInfo?.State);
            yield return Header(role + ".Zip", caption + " Zip", group, d => d.Quote == null ? null : company(d.Quote)?.ZipCodeInfo?.ZipCode);
            // The shared company fields are appended after the seven address fields. Per role the
            // order is Name, Attention, Address1, Address2, City, State, Zip, LocationName, then
            // User1 to User4.
            foreach (ExcelQuoteField companyField in CompanyFields(role, caption, group, company))
                yield return companyField;
        }

        private static IEnumerable<ExcelQuoteField> CompanyFields(string role, string caption,
            ExcelQuoteFieldGroup group, Func<EMQuote, EMCompany> company)
        {
            // The same null-quote guard as AddressFields applies here, because the Customer
            // selector in BuildAll also dereferences the quote.
            yield return Header(role + ".LocationName", caption + " Location Name", group, d => d.Quote == null ? null : company(d.Quote)?.Location);
            yield return Header(role + ".User1", caption + " User 1", group, d => d.Quote == null ? null : company(d.Quote)?.User1);
            yield return Header(role + ".User2", caption + " User 2", group, d => d.Quote == null ? null : company(d.Quote)?.User2);
            yield return Header(role + ".User3", caption + " User 3", group, d => d.Quote == null ? null : company(d.Quote)?.User3);
            yield return Header(role + ".User4", caption + " User 4", group, d => d.Quote == null ? null : company(d.Quote)?.User4);
        }

        private static object Each(decimal? value)
        {
            // Rounds to three decimals with midpoint away from zero, so 1.0005 becomes 1.001,
            // where default banker's rounding would give 1.000, and -1.0005 becomes -1.001. A null
            // input stays null, so empty prices stay blank.
            return value == null ? null : (decimal?)Math.Round(value.Value, 3, MidpointRounding.AwayFromZero);
        }

        private static string ContactName(EMContact contact)
        {
            if (contact == null) return null;
            // Each part is trimmed before joining, with null treated as empty. So a first name of
            // " Jo " and a null last name give "Jo ", which is trimmed below.
            string name = (contact.FirstName ?? "").Trim() + " " + (contact.LastName ?? "").Trim();
            // When both parts are null or blank, the joined string is a single space, which trims
            // to empty and returns null rather than an empty string.
            return name.Trim().Length == 0 ? null : name.Trim();
        }

        #endregion
    }

    /// <summary>Diagnostics returned when a placeholder cannot be resolved or filled.</summary>
    public sealed class ExcelQuoteFillResult
    {
        /// <summary>
        /// The list is created empty with the object and has no setter, so it is never null, and
        /// callers add warnings to it in place.
        /// </summary>
        public List<string> Warnings { get; } = new List<string>();
    }
}
