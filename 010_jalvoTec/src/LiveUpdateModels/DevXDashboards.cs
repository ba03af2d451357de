/*
 * Entity classes for the live update database, each row shape read through the
 * EMLiveUpdateContext. MarketplaceCustomers is what the customer repository looks up by UpdateId
 * and reduces to licence limits. Uszipcodes is what the zip code repository lists states from and
 * filters by state. The dashboard, day planner and tax rate classes are plain row holders and are
 * not read by any query in the repositories.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.LiveUpdateModels
{
    public class DevXDashboards
    {
        public int DashId { get; set; }
        public int MarketplaceId { get; set; }
        public string DashName { get; set; }
        public string DashXml { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool ViewManagedOnly { get; set; }
    }

    public class DayPlannerItems
    {
        public int DayPlannerItemId { get; set; }
        public string DayPlannerItem { get; set; }
        public int UserID { get; set; }
        public DateTime CreateDate { get; set; }
        public string CustomQuery { get; set; }
        public short? RecordType { get; set; }
        public short? Priority { get; set; }
        public string Category { get; set; }
        public string Description { get; set; }
        public bool? IsMarketplaceDefault { get; set; }
    }

    /// <summary>
    /// Rates here are text, unlike the double rates on Uszipcodes, so any arithmetic on them needs
    /// parsing first.
    /// </summary>
    public class CurTaxRates
    {
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string TaxRegionName { get; set; }
        public string StateRate { get; set; }
        public string EstimatedCombinedRate { get; set; }
        public string EstimatedCountyRate { get; set; }
        public string EstimatedCityRate { get; set; }
        public string EstimatedSpecialRate { get; set; }
        public short? RiskLevel { get; set; }
        public string Column9 { get; set; }
    }

    /// <summary>
    /// The customer repository finds rows by UpdateId. GetMyCustomerInfo fails unless exactly one
    /// row carries a given UpdateId.
    /// </summary>
    public class MarketplaceCustomers
    {
        public int MirevikCustomerId { get; set; }

        public string CompanyName { get; set; }

        public string UpdateId { get; set; }

        public string PrimaryContact { get; set; }

        public string CompanyPhone { get; set; }

        public string ContactPhone { get; set; }

        public string AfterHoursPhone { get; set; }

        public string EmergencyPhone { get; set; }

        /// <summary>
        /// Becomes MaxUserCount, and a null value is read as 0, so a customer with no value here
        /// gets no user licences.
        /// </summary>
        public short? Licenses { get; set; }

        public short? LicensesActual { get; set; }

        public short? ActiveUsers { get; set; }

        public short? DisabledUsers { get; set; }

        public string UpdateUrl { get; set; }

        public DateTime? Expires { get; set; }

        public decimal? SupportAmount { get; set; }

        public string Ipaddress { get; set; }

        public string AdminPassword { get; set; }

        public bool? ZipcodeImportEnabled { get; set; }

        public bool? HasVpn { get; set; }

        public string ProfileString { get; set; }

        public bool CloudCustomer { get; set; }

        public short? ActiveInstallers { get; set; }

        /// <summary>
        /// Becomes MaxInstallerCount, with null read as 0.
        /// </summary>
        public short? InstallerLicenses { get; set; }

        public short? ActivePartners { get; set; }

        /// <summary>
        /// Becomes MaxPartnerCount, with null read as 0.
        /// </summary>
        public short? PartnerLicenses { get; set; }

        /// <summary>
        /// Not nullable, unlike the other licence counts, so it is copied straight to MaxKioskCount
        /// with no default needed.
        /// </summary>
        public short KioskLicenses { get; set; }
    }

    /// <summary>
    /// The zip code repository trims State both when listing states and when filtering by them, so
    /// surrounding spaces do not split one state into two names.
    /// </summary>
    public class Uszipcodes
    {
        public double Z2tId { get; set; }

        public double ZipCode { get; set; }

        public double SalesTaxRate { get; set; }

        public double RateState { get; set; }

        public string ReportingCodeState { get; set; }

        public double RateCounty { get; set; }

        public string ReportingCodeCounty { get; set; }

        public double RateCity { get; set; }

        public string ReportingCodeCity { get; set; }

        public double RateSpecialDistrict { get; set; }

        public string ReportingCodeSpecialDistrict { get; set; }

        public string City { get; set; }

        public string PostOffice { get; set; }

        public string State { get; set; }

        public string County { get; set; }

        public double ShippingTaxable { get; set; }

        public double PrimaryRecord { get; set; }

        /// <summary>
        /// Becomes EMLUZipCode.ID.
        /// </summary>
        public int Id { get; set; }
    }
}
