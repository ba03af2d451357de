/*
 * Holds one entry of a drop-down list, selected by DropDownListId, with the entry's text,
 * priority, deletion state and many behavior switches. ParentList is resolved through
 * DropDownListId. The CorporateDivisionDropDown navigation reaches a division-specific row whose
 * DropDownListItemId points back here. DropDownListItemID is an unmapped alias over
 * DropDownListItemId, so reads and writes through either name touch the same value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class DropDownListItems
    {
        /// <summary>
        /// Named after the class plus Id, so a convention-based mapper takes it as the key.
        /// </summary>
        public int DropDownListItemId { get; set; }

        public int DropDownListId { get; set; }

        public string DropDownListItemText { get; set; }

        public short AllUsers { get; set; }

        public short Required { get; set; }

        public short InUse { get; set; }

        public double Priority { get; set; }

        public int UserId { get; set; }

        public DateTime CreateDate { get; set; }

        public short Deleted { get; set; }

        public DateTime? DeletedDate { get; set; }

        public short Alert { get; set; }

        public string Division { get; set; }

        public string Window { get; set; }

        /// <summary>
        /// Non-nullable here, while the division row's Commissionable is short?, so copying from
        /// that row needs a default for null.
        /// </summary>
        public short Commissionable { get; set; }

        public string StatusChange { get; set; }

        public string ChartofAccounts { get; set; }

        public short? Taxable { get; set; }

        public short? RequireCompanyFields { get; set; }

        public short? TermsOfSaleDays { get; set; }

        public short? AllSalesPeopleAccess { get; set; }

        public short? LocationNameRequired { get; set; }

        public short? User1Required { get; set; }

        public short? User2Required { get; set; }

        public short? User3Required { get; set; }

        public short? User4Required { get; set; }

        public short? FreeForm { get; set; }

        public short? ShowOnImplementationCalendar { get; set; }

        public decimal? DefaultBillableAmount { get; set; }

        public decimal? DefaultCostAmount { get; set; }

        public short? RequiresApproval { get; set; }

        public decimal? DefaultOtbillableAmount { get; set; }

        public string DefaultBillableDescription { get; set; }

        public string BoxStatus { get; set; }

        public string DataGroupStatus { get; set; }

        public string ProjectCheckoutStatus { get; set; }

        public string DataGroupCheckoutStatus { get; set; }

        public string BoxCheckoutStatus { get; set; }

        public int? LeadValue { get; set; }

        public int? RedLeads { get; set; }

        public short? Adjustable { get; set; }

        public short? ApplyProfit { get; set; }

        public short? ApplyCustomerDiscount { get; set; }

        /// <summary>
        /// Non-nullable here but short? on CorporateDivisionDropDown, so copying from the division
        /// row needs a fallback when that value is null.
        /// </summary>
        public short ShowOnSalesLeadPerformance { get; set; }

        public short? ApplyMarkup { get; set; }

        public short? ApplyFreight { get; set; }

        public int? ListId { get; set; }

        public int? DefaultRemitTo { get; set; }

        public short? UseAsDefWeb { get; set; }

        public string OrderCheckOutStatus { get; set; }

        public string OrderStatus { get; set; }

        public short? RequireOrderChoice { get; set; }

        public short? DoNotAllowIfCreditHold { get; set; }

        public bool ShowVendorPaymentDetails { get; set; }

        public short EmailUponCompletion { get; set; }

        public int? CommissionThreshold { get; set; }

        /// <summary>
        /// StringLength caps the value at 24 characters.
        /// </summary>
        [StringLength(24)]
        public string PayrollGLNumber { get; set; }

        /// <summary>
        /// InverseProperty on DropDownLists.Items pairs with this navigation, so both ends describe
        /// one relationship keyed by DropDownListId.
        /// </summary>
        [ForeignKey("DropDownListId")]
        public DropDownLists ParentList { get; set; }

        /// <summary>
        /// Carries no ForeignKey; the key column sits on
        /// CorporateDivisionDropDown.DropDownListItemId, whose ParentDropDownItem navigation points
        /// at this class.
        /// </summary>
        public CorporateDivisionDropDown CorporateDivisionDropDown { get; set; }
        // Columns, links and values the data layer's callers use.
        [NotMapped] public int DropDownListItemID { get => DropDownListItemId; set => DropDownListItemId = value; }
        /// <summary>
        /// An int with no NotMapped, so it maps to a column named exactly as the property.
        /// </summary>
        public int Hide_Herman_Miller { get; set; }
        // Columns, links and values the data layer's callers use.
        public string DropDownListItemName { get; set; }
        /// <summary>
        /// Also carries no NotMapped, so it maps to a column of the same name.
        /// </summary>
        public string HermanMillerEnablerEmail { get; set; }
    }
}
