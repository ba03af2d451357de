/*
 * Wraps a company row for the business layer and converts it to and from the database Companies
 * entity. Reading goes through ConvertBaseProperties(Companies), which trims text columns to
 * non-null strings, turns short flag columns into bools and resolves only the zip code. Writing
 * goes through ConvertBaseProperties(EMCompany), which turns the bools back into 1 or 0 shorts and
 * links the zip code by its ID alone. Many properties, such as the freight, fax and account ones,
 * are set by neither method. Of the associated objects, only ZipCodeInfo is set by either method,
 * so callers must fill the rest.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// The inherited ID holds the CompanyId key in both directions of conversion.
    /// </summary>
    public class EMCompany : EMObject
    {
        #region Properties
        public string Name { get; set; }
        public string Location { get; set; }
        public string Type { get; set; }
        public string Address { get; set; }
        public string AddressLine2 { get; set; }
        public string MainPhoneNumber { get; set; }
        public string Latitude { get; set; }
        public string Longitude { get; set; }
        public string Website { get; set; }
        /// <summary>
        /// Display label built from the trimmed Name and Location: Name " Alpha " with Location
        /// "East" gives "Alpha - East", and a null or empty Location gives just "Alpha". A Location
        /// of only spaces is not empty, so it gives "Alpha - ". A null Name with a Location gives "
        /// - East", because string concatenation treats null as empty.
        /// </summary>
        public string CompanyAndLocation
        {
            get
            {
                if (string.IsNullOrEmpty(Location))
                {
                    return Name?.Trim();
                }
                else
                {
                    return Name?.Trim() + " - " + Location?.Trim();
                }
            }
        }
        public string MarketType { get; set; }
        public string Status { get; set; }
        public string SalesTerritory { get; set; }
        public string ReferredBy { get; set; }
        public DateTime CreateDate { get; set; }

        /// <summary>
        /// When the acknowledgment checkbox is checked the database value is 1, so when saving/reading to/from the database for this specific property that's why we do this.
        /// </summary>
        public bool SendsAcknowledgements { get; set; }
        public string DefaultTermsOfSale { get; set; }
        public int? QuoteTemplateId { get; set; }
        public byte[] MainPicture { get; set; }
        public decimal? CustDisc { get; set; }
        public bool TaxExempt { get; set; }

        /// <summary>
        /// In the database the name is ExtZip.
        /// </summary>
        public string ZipExtension { get; set; }

        /// <summary>
        /// AllSalespeople and AllowOtherDivisions keep the database's short values instead of
        /// bools. Both conversion methods copy them unchanged, except that a null
        /// AllowOtherDivisions column is read as 0.
        /// </summary>
        public short AllSalespeople { get; set; }

        public short AllowOtherDivisions { get; set; }

        public string User1 { get; set; }
        public string User2 { get; set; }
        public string User3 { get; set; }
        public string User4 { get; set; }
        public string TollFree { get; set; }
        public int? GSTPSTTemplateId { get; set; }
        public bool DirectBill { get; set; }
        public bool IsFurnitureDealer { get; set; }
        public bool IsArchitect { get; set; }
        public bool OnCreditHold { get; set; }
        public bool DontUpdateNameInQB { get; set; }
        public int? DefaultBillToRemitTo { get; set; }
        public int? DefaultShipTo { get; set; }
        public string DefaultSTAttention { get; set; }
        public int? DefaultDeliverTo { get; set; }
        public string DefaultDeliverToAttention { get; set; }
        public string DefaultBillToAttention { get; set; }
        public int? GroupContractID { get; set; }
        public string OFDAEnterpriseName { get; set; }
        public int? DefaultCreditCardAccountID { get; set; }
        public int? DefaultCreditCardClassID { get; set; }
        public int? PayableCanadianTaxID { get; set; }
        public int? VendorWIPTaxAccountID { get; set; }
        public int? VendorNonWipTaxAccountID { get; set; }
        /// <summary>
        /// Separate from ZipExtension: both conversion methods move the ExtZip column through
        /// ZipExtension, and neither touches this property.
        /// </summary>
        public string ExtZip { get; set; }
        public string QBCurrency { get; set; }
        public string FaxNumber { get; set; }
        public decimal CreditAmount { get; set; }
        public string QBTaxCode { get; set; }
        public string QBTaxItem { get; set; }
        public string ResaleCertificate { get; set; }
        public bool POsAreInternal { get; set; }
        public string SICCode { get; set; }
        public string ReportingMethod { get; set; }
        public string FederalTaxID { get; set; }
        public string OFDAType { get; set; }
        public int? CorporateDivisionID { get; set; }
        public int? FreightPartID { get; set; }
        public int? AutoPartPhaseID { get; set; }
        public decimal? FreightMinCharge { get; set; }
        public decimal? FreightCap { get; set; }
        public short FreightCapBasedOnCost { get; set; }
        public decimal? CalcFreightPerc { get; set; }
        public short CalculateFreightFromCost { get; set; }
        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        #endregion

        #region Associated Object Properties
        public EMCorporateDivision CorporateDivision { get; set; }
        public EMZipCode ZipCodeInfo { get; set; }
        public EMCompany BillTo { get; set; }
        public EMCompany ShipTo { get; set; }
        public List<EMCompany> OtherShipTo { get; set; }
        public EMCompany DeliverTo { get; set; }
        public List<EMCompany> OtherDeliverTo { get; set; }
        public List<EMContact> Contacts { get; set; }
        public EMUser CreatedBy { get; set; }
        public EMCanadianTaxProfile GSTPSTTemplate { get; set; }
        public EMAccount DefaultCreditCardAccount { get; set; }
        public EMAccountingClasses DefaultCreditCardClass { get; set; }
        public EMMasterPart FreightPart { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates the three lists empty so callers can add ship-to, deliver-to and contact entries
        /// without a null check. ConvertBaseProperties(Companies) builds its result on this
        /// constructor.
        /// </summary>
        public EMCompany()
        {
            OtherDeliverTo = new List<EMCompany>();
            OtherShipTo = new List<EMCompany>();
            Contacts = new List<EMContact>();
        }

        /// <summary>
        /// Light mapping of the key and three name columns, trimmed and null-safe. It does not
        /// chain to the parameterless constructor, so the three lists stay null here. A null
        /// argument throws NullReferenceException. EMContact's row constructor uses this for the
        /// contact's company.
        /// </summary>
        public EMCompany(Companies dBcompany)
        {
            ID = dBcompany.CompanyId;
            Name = (dBcompany.CompanyName ?? "").Trim();
            Location = (dBcompany.LocationName ?? "").Trim();
            Type = (dBcompany.CompanyType ?? "").Trim();
        }

        /// <summary>
        /// Only converts the base properties present in the 'big' class EMCompany without attempting to resolve
        /// any associated objects.
        /// </summary>
        /// <remarks>It does not attempt to resolve associated objects such as the
        /// CorporateDivision object.</remarks>
        /// <param name="input">Object to convert.</param>
        /// <returns>EMCompany object with various properties populated.</returns>
        public static EMCompany ConvertBaseProperties(Companies input)
        {
            // A null row is rejected with a general Exception whose message names this method.
            if (input == null)
            {
                throw new Exception("EMCompany: ConvertBaseProperties - Value to convert is null.");
            }

            // Building on the parameterless constructor means the result's lists are empty, not
            // null.
            EMCompany ret = new EMCompany();
            ret.ID = input.CompanyId;
            // Text columns pass through ?? "" and Trim, so a null column becomes an empty string
            // and these properties are never null on the result.
            ret.Name = (input.CompanyName ?? "").Trim();
            ret.Location = (input.LocationName ?? "").Trim();
            ret.Type = (input.CompanyType ?? "").Trim();
            ret.Address = (input.Address ?? "").Trim();
            ret.AddressLine2 = (input.Address2 ?? "").Trim();
            ret.MainPhoneNumber = (input.MainPhone ?? "").Trim();
            ret.MarketType = (input.MarketType ?? "").Trim();
            ret.Status = (input.Status ?? "").Trim();
            ret.SalesTerritory = (input.SalesTerritory ?? "").Trim();
            ret.ReferredBy = (input.ReferredBy ?? "").Trim();
            ret.CreateDate = input.CreateDate;
            // Only exactly 1 counts as true here, while the flags below use Convert.ToBoolean,
            // where any nonzero value is true. So a stored 2 gives SendsAcknowledgements false but
            // TaxExempt true. A null column becomes 0, which is false in both forms.
            ret.SendsAcknowledgements = Convert.ToInt32(input.SendsAcknowledgement ?? 0) == 1;
            // DefaultTerms, ExtZip, the enterprise name and the coordinates are copied as stored,
            // so unlike the text columns above they can be null or keep spaces.
            ret.DefaultTermsOfSale = input.DefaultTerms;
            ret.QuoteTemplateId = input.QuoteTemplateId;
            ret.MainPicture = input.MainPicture;
            ret.CustDisc = input.CustDisc;
            ret.TaxExempt = Convert.ToBoolean(input.TaxExempt ?? 0);
            ret.ZipExtension = input.ExtZip;
            ret.AllSalespeople = input.AllSalespeople;
            ret.AllowOtherDivisions = input.AllowOtherDivisions ?? 0;
            ret.User1 = (input.User1 ?? "").Trim();
            ret.User2 = (input.User2 ?? "").Trim();
            ret.User3 = (input.User3 ?? "").Trim();
            ret.User4 = (input.User4 ?? "").Trim();
            ret.TollFree = (input.TollFree ?? "").Trim();
            ret.GSTPSTTemplateId = input.GstpsttemplateId;
            ret.DirectBill = Convert.ToBoolean(input.IsDirectBill ?? 0);
            ret.IsFurnitureDealer = Convert.ToBoolean(input.IsFurnitureDealer ?? 0);
            ret.IsArchitect = Convert.ToBoolean(input.IsArchitect ?? 0);
            ret.OnCreditHold = Convert.ToBoolean(input.OnCreditHold ?? 0);
            ret.DontUpdateNameInQB = Convert.ToBoolean(input.DontUpdateNameInQb ?? 0);
            ret.OFDAEnterpriseName = input.OfdaenterpriseName;
            ret.Latitude = input.Latitude;
            ret.Longitude = input.Longitude;

            // ZipCodeInfo is filled only when the row's ZipCode is not null, and it stays null
            // otherwise.
            if (input.ZipCode != null)
            {
                ret.ZipCodeInfo = EMZipCode.ConvertBaseProperties(input.ZipCode);
            }

            return ret;
        }

        /// <summary>
        /// Converts an EMCompany object to a Companies object. Most of the properties are converted
        /// as they go directly into the database, but the associated Object properties are NOT converted.
        /// </summary>
        /// <param name="input">EMCompany object to convert to Companies object, not null.</param>
        /// <returns>Companies database object.</returns>
        public static Companies ConvertBaseProperties(EMCompany input)
        {
            // There is no null check, so a null input throws NullReferenceException on the first
            // read. Strings are written as they are, without the trimming the reading overload
            // applies.
            Companies ret = new Companies();

            ret.CompanyId = input.ID;
            ret.CompanyName = input.Name;
            ret.LocationName = input.Location;
            ret.CompanyType = input.Type;
            ret.Address = input.Address;
            ret.Address2 = input.AddressLine2;
            ret.MainPhone = input.MainPhoneNumber;
            ret.MarketType = input.MarketType;
            ret.Status = input.Status;
            ret.SalesTerritory = input.SalesTerritory;
            ret.ReferredBy = input.ReferredBy;
            // Bools become 1 or 0 shorts. Because reading treats only a stored 1 as true for
            // acknowledgements, a stored 2 reads as false and is written back as 0.
            ret.SendsAcknowledgement = Convert.ToInt16(input.SendsAcknowledgements ? 1 : 0);
            ret.DefaultTerms = input.DefaultTermsOfSale;
            ret.QuoteTemplateId = input.QuoteTemplateId;
            ret.MainPicture = input.MainPicture;
            ret.CustDisc = input.CustDisc;
            ret.TaxExempt = Convert.ToInt16(input.TaxExempt);
            ret.DontUpdateNameInQb = Convert.ToInt16(input.DontUpdateNameInQB ? 1 : 0);
            ret.ExtZip = input.ZipExtension;
            ret.AllSalespeople = input.AllSalespeople;
            ret.AllowOtherDivisions = input.AllowOtherDivisions;
            ret.User1 = input.User1;
            ret.User2 = input.User2;
            ret.User3 = input.User3;
            ret.User4 = input.User4;
            ret.TollFree = input.TollFree;
            ret.CreateDate = input.CreateDate;
            ret.GstpsttemplateId = input.GSTPSTTemplateId;
            ret.IsDirectBill = Convert.ToInt16(input.DirectBill ? 1 : 0);
            ret.IsFurnitureDealer = Convert.ToInt16(input.IsFurnitureDealer ? 1 : 0);
            ret.IsArchitect = Convert.ToInt16(input.IsArchitect ? 1 : 0);
            ret.OnCreditHold = Convert.ToInt16(input.OnCreditHold ? 1 : 0);
            // The enterprise name that the reading overload sets is not copied onto the entity
            // built here.
            ret.Latitude = input.Latitude;
            ret.Longitude = input.Longitude;

            // Only the zip code's ID is linked. With no ZipCodeInfo, this method does not set
            // ZipCodeId. No other associated object is written.
            if (input.ZipCodeInfo != null)
            {
                ret.ZipCodeId = input.ZipCodeInfo.ID;
            }

            return ret;
        }

        #endregion
        // Values the data layer's callers use.
        public string CompanyName { get; set; }
        /// <summary>
        /// TaxCode, like CompanyName and TaxCodeDesc, is set by neither conversion method, so it
        /// stays null unless a caller assigns it.
        /// </summary>
        public string TaxCode { get; set; }
        // Values the data layer's callers use.
        public string TaxCodeDesc { get; set; }
    }
}
