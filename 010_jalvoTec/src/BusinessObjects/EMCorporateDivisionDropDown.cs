/*
 * Maps one corporate-division drop-down row between the data-model record, whose flags are
 * nullable shorts, and this business object, whose flags are bools. ConvertBaseProperties builds a
 * new object from a record: only a stored 1 reads as true, and each null flag takes a fixed
 * default, which is true for some fields and false for others. CopySettingsTo goes the other way
 * and writes 0 or 1 onto an existing record. The two methods cover different members. Keys, list
 * ids, Active and Priority are read but never written back, so a caller can load an object, change
 * its settings and copy them onto a record without touching that record's keys.
 */
using jalvoTec.Models;
using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// ID comes from EMObject, and ConvertBaseProperties fills it from the record's own key.
    /// </summary>
    public class EMCorporateDivisionDropDown : EMObject
    {
        public EMCorporateDivisionDropDown()
        { }

        /// <summary>
        /// Each bool flag below is held in the record as a nullable short; converting in either
        /// direction goes through 0 and 1 only.
        /// </summary>
        public bool AllSalesPeopleAccess { get; set; }
        public bool LocationNameRequired { get; set; }
        public bool User1Required { get; set; }
        public bool User2Required { get; set; }
        public bool User3Required { get; set; }
        public bool User4Required { get; set; }
        public bool FreeForm { get; set; }
        public bool SalesTerritoryRequired { get; set; }
        public bool MarketTypeRequired { get; set; }
        public bool StatusRequired { get; set; }
        public bool ReferredByRequired { get; set; }
        public bool NumberOfEmployeesRequired { get; set; }
        public bool DefaultTermsRequired { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Priority is copied as it stands on read, and CopySettingsTo never writes it back.
        /// </summary>
        public double Priority { get; set; }
        public bool ApplyFreight { get; set; }
        public bool AddToMailingList { get; set; }
        /// <summary>
        /// CorporateDivisionID, DropDownListItemID and ListID are filled on read only;
        /// CopySettingsTo leaves the target's values alone.
        /// </summary>
        public int CorporateDivisionID { get; set; }
        public bool PartsCalculateOn { get; set; }
        /// <summary>
        /// Both QuickBooks list ids are copied untrimmed on read and are not written back by
        /// CopySettingsTo.
        /// </summary>
        public string? QBListID { get; set; }
        public string? QBListIDQBO { get; set; }
        public int DropDownListItemID { get; set; }
        public int? ListID { get; set; }
        public bool Taxable { get; set; }
        public bool Commissionable { get; set; }
        public string? Division { get; set; }
        /// <summary>
        /// TermsOfSaleDays and RedLeads stay nullable and pass through both conversions unchanged,
        /// so null survives a round trip.
        /// </summary>
        public short? TermsOfSaleDays { get; set; }
        public bool RequireCompanyFields { get; set; }
        public int? RedLeads { get; set; }
        public bool Adjustable { get; set; }
        public bool ApplyProfit { get; set; }
        public bool ApplyCustomerDiscount { get; set; }
        public bool ApplyMarkup { get; set; }
        public bool ShowOnSalesLeadPerformance { get; set; }
        public bool RequiresImplementation { get; set; }
        public bool UseAsDefCustomerOrder { get; set; }
        /// <summary>
        /// These six ids, down to ClassID, are the ones CopySettingsTo's includeAccounts switch
        /// governs.
        /// </summary>
        public int? AccountID { get; set; }
        public int? TaxAccountID { get; set; }
        public int? COGSAccountID { get; set; }
        public int? WIPAccountID { get; set; }
        public int? InventoryAccountID { get; set; }
        public int? ClassID { get; set; }
        public bool GST { get; set; }
        public bool PST { get; set; }
        public string? IxrelinPIN { get; set; }
        public string? KnollSellerNumber { get; set; }
        public string? DealerSellerNumber { get; set; }
        public string? Email { get; set; }
        public string? GlobalFGKeyCode { get; set; }
        public int? VendorLocationID { get; set; }
        public bool OnCreditHold { get; set; }
        /// <summary>
        /// Non-nullable here, so a null in the record becomes 0 on read.
        /// </summary>
        public decimal DepositRequiredPercent { get; set; }
        public bool AllowDeposit { get; set; }
        public bool IsReceivable { get; set; }
        public bool CustomerViewable { get; set; }
        /// <summary>
        /// Neither ParentItem nor CorporateDivision is filled by ConvertBaseProperties; they stay
        /// null unless a caller sets them.
        /// </summary>
        public EMDropDownListItem? ParentItem { get; set; }
        public EMCorporateDivision? CorporateDivision { get; set; }

        /// <summary>
        /// The input must not be null, since its members are read directly. Most flags follow one
        /// pattern: a null flag takes that field's default, and the result must then equal 1. For
        /// example, a null FreeForm becomes 0 and reads as false, while a null Taxable becomes 1
        /// and reads as true. A stored 2 or -1 reads as false for every flag.
        /// </summary>
        public static EMCorporateDivisionDropDown ConvertBaseProperties(CorporateDivisionDropDown input)
        {
            EMCorporateDivisionDropDown returnValue = new()
            {
                ID = input.CorporateDivisionDropDownId,
                CorporateDivisionID = input.CorporateDivisionId,
                DropDownListItemID = input.DropDownListItemId,
                ListID = input.ListId,
                Active = input.Active == 1,
                Priority = input.Priority
            };
            // One local is reused for every flag, and each value is cast to int before the
            // comparison with 1.
            short? longIndicator;
            longIndicator = input.FreeForm;
            returnValue.FreeForm = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.AllSalesPeopleAccess;
            returnValue.AllSalesPeopleAccess = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.LocationNameRequired;
            // Unlike its neighbours, LocationNameRequired defaults to true when the record holds
            // null.
            returnValue.LocationNameRequired = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            longIndicator = input.User1Required;
            returnValue.User1Required = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.User2Required;
            returnValue.User2Required = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.User3Required;
            returnValue.User3Required = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.User4Required;
            returnValue.User4Required = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.SalesTerritoryRequired;
            returnValue.SalesTerritoryRequired = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.MarketTypeRequired;
            returnValue.MarketTypeRequired = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.StatusRequired;
            returnValue.StatusRequired = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.ReferredByRequired;
            returnValue.ReferredByRequired = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.NumberOfEmployeesRequired;
            returnValue.NumberOfEmployeesRequired = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.DefaultTermsRequired;
            returnValue.DefaultTermsRequired = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.ApplyFreight;
            returnValue.ApplyFreight = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.AddToMailingList;
            // AddToMailingList also defaults to true on null.
            returnValue.AddToMailingList = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            returnValue.QBListID = input.QBListID;
            returnValue.QBListIDQBO = input.QBListIDQBO;
            longIndicator = input.Taxable;
            // Taxable defaults to true on null, so an unset row is treated as taxable.
            returnValue.Taxable = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            longIndicator = input.Commissionable;
            returnValue.Commissionable = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            // The string is trimmed and a null stays null. CopySettingsTo later writes back this
            // trimmed form.
            returnValue.Division = input.Division?.Trim();
            returnValue.TermsOfSaleDays = input.TermsOfSaleDays;
            // RequireCompanyFields, Adjustable, ApplyProfit and ApplyCustomerDiscount all default
            // to true on null. ApplyMarkup and the flags after it default to false.
            longIndicator = input.RequireCompanyFields;
            returnValue.RequireCompanyFields = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            returnValue.RedLeads = input.RedLeads;
            longIndicator = input.Adjustable;
            returnValue.Adjustable = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            longIndicator = input.ApplyProfit;
            returnValue.ApplyProfit = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            longIndicator = input.ApplyCustomerDiscount;
            returnValue.ApplyCustomerDiscount = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            longIndicator = input.ApplyMarkup;
            returnValue.ApplyMarkup = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.ShowOnSalesLeadPerformance;
            returnValue.ShowOnSalesLeadPerformance = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.RequiresImplementation;
            returnValue.RequiresImplementation = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.UseAsDefCustomerOrder;
            returnValue.UseAsDefCustomerOrder = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            returnValue.AccountID = input.AccountId;
            returnValue.TaxAccountID = input.TaxAccountId;
            returnValue.COGSAccountID = input.CogsaccountId;
            returnValue.WIPAccountID = input.WipaccountId;
            returnValue.InventoryAccountID = input.InventoryAccountId;
            returnValue.ClassID = input.ClassId;
            // GST and PST both default to false when null.
            longIndicator = input.Gst;
            returnValue.GST = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.Pst;
            returnValue.PST = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            // These five strings are trimmed with a null-conditional call, so a missing value
            // stays null rather than becoming empty.
            returnValue.IxrelinPIN = input.IxrelinPin?.Trim();
            returnValue.KnollSellerNumber = input.KnollSellerNumber?.Trim();
            returnValue.DealerSellerNumber = input.DealerSellerNumber?.Trim();
            returnValue.Email = input.Email?.Trim();
            returnValue.GlobalFGKeyCode = input.GlobalFGKeyCode?.Trim();
            returnValue.VendorLocationID = input.VendorLocationId;
            longIndicator = input.OnCreditHold;
            returnValue.OnCreditHold = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            // A null percentage becomes 0, matching the non-nullable property.
            returnValue.DepositRequiredPercent = input.DepositRequiredPercent.GetValueOrDefault();
            longIndicator = input.AllowDeposit;
            returnValue.AllowDeposit = (longIndicator == null ? 0 : (int)longIndicator) == 1;
            longIndicator = input.IsReceivable;
            // IsReceivable is the last flag that defaults to true on null.
            returnValue.IsReceivable = (longIndicator == null ? 1 : (int)longIndicator) == 1;
            // CustomerViewable is copied without conversion, unlike the short-based flags.
            returnValue.CustomerViewable = input.CustomerViewable;
            return returnValue;
        }

        /// <summary>
        /// Writes this object's settings onto an existing record and leaves the record's key,
        /// division, list item, list id, Active, Priority and QuickBooks list ids untouched. Every
        /// flag is written as 0 or 1 and never as null. As a result, a flag that was null before a
        /// read-and-copy round trip becomes explicit: a null Taxable reads as true and is written
        /// back as 1.
        /// </summary>
        public void CopySettingsTo(CorporateDivisionDropDown target, bool includeAccounts = true)
        {
            // The cast produces a nullable short holding 1 for true or 0 for false, matching what
            // ConvertBaseProperties expects to read.
            target.FreeForm = (short?)(this.FreeForm ? 1 : 0);
            target.AllSalesPeopleAccess = (short?)(this.AllSalesPeopleAccess ? 1 : 0);
            target.LocationNameRequired = (short?)(this.LocationNameRequired ? 1 : 0);
            target.User1Required = (short?)(this.User1Required ? 1 : 0);
            target.User2Required = (short?)(this.User2Required ? 1 : 0);
            target.User3Required = (short?)(this.User3Required ? 1 : 0);
            target.User4Required = (short?)(this.User4Required ? 1 : 0);
            target.SalesTerritoryRequired = (short?)(this.SalesTerritoryRequired ? 1 : 0);
            target.MarketTypeRequired = (short?)(this.MarketTypeRequired ? 1 : 0);
            target.StatusRequired = (short?)(this.StatusRequired ? 1 : 0);
            target.ReferredByRequired = (short?)(this.ReferredByRequired ? 1 : 0);
            target.NumberOfEmployeesRequired = (short?)(this.NumberOfEmployeesRequired ? 1 : 0);
            target.DefaultTermsRequired = (short?)(this.DefaultTermsRequired ? 1 : 0);
            target.ApplyFreight = (short?)(this.ApplyFreight ? 1 : 0);
            target.AddToMailingList = (short?)(this.AddToMailingList ? 1 : 0);
            target.Taxable = (short?)(this.Taxable ? 1 : 0);
            target.Commissionable = (short?)(this.Commissionable ? 1 : 0);
            // Division is written as held here, which is the trimmed value if the object came from
            // ConvertBaseProperties.
            target.Division = Division;
            target.TermsOfSaleDays = TermsOfSaleDays;
            target.RequireCompanyFields = (short?)(this.RequireCompanyFields ? 1 : 0);
            target.RedLeads = RedLeads;
            target.Adjustable = (short?)(this.Adjustable ? 1 : 0);
            target.ApplyProfit = (short?)(this.ApplyProfit ? 1 : 0);
            target.ApplyCustomerDiscount = (short?)(this.ApplyCustomerDiscount ? 1 : 0);
            target.ApplyMarkup = (short?)(this.ApplyMarkup ? 1 : 0);
            target.ShowOnSalesLeadPerformance = (short?)(this.ShowOnSalesLeadPerformance ? 1 : 0);
            target.RequiresImplementation = (short?)(this.RequiresImplementation ? 1 : 0);
            target.UseAsDefCustomerOrder = (short?)(this.UseAsDefCustomerOrder ? 1 : 0);
            // When includeAccounts is false, all six account and class ids are set to null on the
            // target. Any ids the target already held are cleared, not kept.
            target.AccountId = includeAccounts ? AccountID : null;
            target.TaxAccountId = includeAccounts ? TaxAccountID : null;
            target.CogsaccountId = includeAccounts ? COGSAccountID : null;
            target.WipaccountId = includeAccounts ? WIPAccountID : null;
            target.InventoryAccountId = includeAccounts ? InventoryAccountID : null;
            target.ClassId = includeAccounts ? ClassID : null;
            target.Gst = (short?)(this.GST ? 1 : 0);
            target.Pst = (short?)(this.PST ? 1 : 0);
            target.IxrelinPin = IxrelinPIN;
            target.KnollSellerNumber = KnollSellerNumber;
            target.DealerSellerNumber = DealerSellerNumber;
            target.Email = Email;
            target.GlobalFGKeyCode = GlobalFGKeyCode;
            target.VendorLocationId = VendorLocationID;
            target.OnCreditHold = (short?)(this.OnCreditHold ? 1 : 0);
            // The percentage is written as held, so a null that was read earlier goes back as 0.
            target.DepositRequiredPercent = this.DepositRequiredPercent;
            target.AllowDeposit = (short?)(this.AllowDeposit ? 1 : 0);
            target.IsReceivable = (short?)(this.IsReceivable ? 1 : 0);
            // Copied straight across, matching the direct copy on read.
            target.CustomerViewable = CustomerViewable;
        }
    }
}
