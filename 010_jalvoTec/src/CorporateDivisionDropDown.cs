/*
 * Links one drop-down list item to one corporate division and holds that division's own settings
 * for the item: flags, required-field switches, account ids, commission seeds and tax settings.
 * DropDownListItemId and CorporateDivisionId back the ParentDropDownItem and CorporateDivision
 * navigations. Many settings repeat names found on DropDownListItems, such as Taxable, Priority
 * and the User1Required through User4Required flags. The same setting can therefore exist both on
 * the item and on this division-specific row.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CorporateDivisionDropDown
    {
        /// <summary>
        /// Named after the class plus Id, so a convention-based mapper takes it as the primary key
        /// without a Key attribute.
        /// </summary>
        public int CorporateDivisionDropDownId { get; set; }

        /// <summary>
        /// Non-nullable, so every row belongs to a division; it backs the CorporateDivision
        /// navigation.
        /// </summary>
        public int CorporateDivisionId { get; set; }

        /// <summary>
        /// Non-nullable; it backs the ParentDropDownItem navigation.
        /// </summary>
        public int DropDownListItemId { get; set; }

        public short Active { get; set; }

        public short? UseAsDefCustomerOrder { get; set; }

        public short? UseAsDefInternalOrder { get; set; }

        /// <summary>
        /// A double, like DropDownListItems.Priority, so a value can be copied between the item and
        /// this row without conversion.
        /// </summary>
        public double Priority { get; set; }

        public short? AllUsers { get; set; }

        public string Division { get; set; }

        public string Window { get; set; }

        public short? Taxable { get; set; }

        public short? Commissionable { get; set; }

        public string StatusChange { get; set; }

        public string ChartofAccounts { get; set; }

        public short? RequireCompanyFields { get; set; }

        public short? TermsOfSaleDays { get; set; }

        public short? AllSalesPeopleAccess { get; set; }

        public short? LocationNameRequired { get; set; }

        public short? User1Required { get; set; }

        public short? User2Required { get; set; }

        public short? User3Required { get; set; }

        public short? User4Required { get; set; }

        public short? FreeForm { get; set; }

        public int? RedLeads { get; set; }

        public int? LeadValue { get; set; }

        public short? ApplyProfit { get; set; }

        public short? ApplyCustomerDiscount { get; set; }

        public short? Adjustable { get; set; }

        public short? ShowOnSalesLeadPerformance { get; set; }

        public short? ApplyMarkup { get; set; }

        public short? ApplyFreight { get; set; }

        public short? ShowOnImplementationCalendar { get; set; }

        public short? AddToMailingList { get; set; }

        public short? RequiresImplementation { get; set; }

        public int? ListId { get; set; }

        public decimal? CommissionSeed { get; set; }

        public string SeedStartMonth { get; set; }

        public decimal? MonthlyCommissionSeed { get; set; }

        public int? VendorLocationId { get; set; }

        public short? SalesTerritoryRequired { get; set; }

        public short? MarketTypeRequired { get; set; }

        public short? StatusRequired { get; set; }

        public short? ReferredByRequired { get; set; }

        public short? NumberOfEmployeesRequired { get; set; }

        public short? DefaultTermsRequired { get; set; }

        public int? AccountId { get; set; }

        public int? TaxAccountId { get; set; }

        /// <summary>
        /// These account ids carry no Column attribute, so their column names must match the
        /// property names exactly.
        /// </summary>
        public int? ApaccountId { get; set; }

        public int? AptaxAccountId { get; set; }

        public string ItemListId { get; set; }

        public int? ClassId { get; set; }

        public int? CogsaccountId { get; set; }

        public short? Gst { get; set; }

        public short? Pst { get; set; }

        public string IxrelinPin { get; set; }

        public int? WipaccountId { get; set; }

        public short? OnCreditHold { get; set; }

        public string KnollSellerNumber { get; set; }

        public decimal? DepositRequiredPercent { get; set; }

        public short? AllowDeposit { get; set; }

        public short? IsReceivable { get; set; }

        public int? InventoryAccountId { get; set; }

        public string DealerSellerNumber { get; set; }

        public string Email { get; set; }

        /// <summary>
        /// A non-nullable bool rather than a short flag, so it always has a value.
        /// </summary>
        public bool CustomerViewable { get; set; }

        /// <summary>
        /// Column pins the name to this spelling, and StringLength caps the value at 15 characters.
        /// </summary>
        [Column("GlobalFGKeyCode")]
        [StringLength(15)]
        public string GlobalFGKeyCode { get; set; }

        /// <summary>
        /// These two list ids are strings with no attributes, so they map to columns named exactly
        /// as the properties.
        /// </summary>
        public string QBListID { get; set; }

        public string QBListIDQBO { get; set; }

        /// <summary>
        /// ForeignKey names DropDownListItemId as the key that backs this navigation.
        /// </summary>
        [ForeignKey("DropDownListItemId")]
        public DropDownListItems ParentDropDownItem { get; set; }

        /// <summary>
        /// This side holds the key, so several division rows can point at one division.
        /// </summary>
        [ForeignKey("CorporateDivisionId")]
        public CorporateDivision CorporateDivision { get; set; }
    }
}
