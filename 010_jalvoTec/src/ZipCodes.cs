/*
 * Holds one ZipCodes record as plain properties with no logic: location, census, business,
 * delivery and tax data for a ZipCode and City. Most numeric fields are nullable, so a missing
 * source value stays null rather than becoming 0. The tax fields, by contrast, are non-nullable
 * doubles that default to 0. Codes and several dates are kept as strings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ZipCodes
    {
        public int ZipCodeId { get; set; }
        /// <summary>
        /// ZipCode is a string, so leading zeros survive and no numeric range is enforced.
        /// </summary>
        public string ZipCode { get; set; }
        public string City { get; set; }
        /// <summary>
        /// PrimaryRecord is a string rather than a bool, so any comparison must match the stored
        /// text exactly.
        /// </summary>
        public String PrimaryRecord { get; set; }
        public Int32? Population { get; set; }
        public Decimal? HouseholdsPerZipcode { get; set; }
        public Int32? WhitePopulation { get; set; }
        public Int32? BlackPopulation { get; set; }
        public Int32? HispanicPopulation { get; set; }
        public Int32? AsianPopulation { get; set; }
        public Int32? HawaiianPopulation { get; set; }
        public Int32? IndianPopulation { get; set; }
        public Int32? OtherPopulation { get; set; }
        public Int32? MalePopulation { get; set; }
        public Int32? FemalePopulation { get; set; }
        public Decimal? PersonsPerHousehold { get; set; }
        public Decimal? AverageHouseValue { get; set; }
        public Decimal? IncomePerHousehold { get; set; }
        public Decimal? MedianAge { get; set; }
        public Decimal? MedianAgeMale { get; set; }
        public Decimal? MedianAgeFemale { get; set; }
        /// <summary>
        /// Latitude and Longitude are nullable Decimal, so a record without coordinates holds null
        /// rather than 0,0, which would be a real point.
        /// </summary>
        public Decimal? Latitude { get; set; }
        public Decimal? Longitude { get; set; }
        public Int32? Elevation { get; set; }
        public String State { get; set; }
        public String StateFullName { get; set; }
        public String CityType { get; set; }
        public String CityAliasAbbreviation { get; set; }
        public String AreaCode { get; set; }
        public String CityAliasName { get; set; }
        public String County { get; set; }
        /// <summary>
        /// CountyFips and StateFips are strings, like StateAnsi and CountyAnsi further down, so
        /// leading zeros are kept.
        /// </summary>
        public String CountyFips { get; set; }
        public String StateFips { get; set; }
        /// <summary>
        /// TimeZone and DayLightSaving are stored as strings, and nothing here converts them to
        /// offsets.
        /// </summary>
        public String TimeZone { get; set; }
        public String DayLightSaving { get; set; }
        public String Msa { get; set; }
        public String Pmsa { get; set; }
        public String Csa { get; set; }
        public String Cbsa { get; set; }
        public String CbsaDiv { get; set; }
        public String CbsaType { get; set; }
        public String CbsaName { get; set; }
        public String MsaName { get; set; }
        public String PmsaName { get; set; }
        public String Region { get; set; }
        public String Division { get; set; }
        public String MailingName { get; set; }
        public Int32? NumberOfBusinesses { get; set; }
        public Int32? NumberOfEmployees { get; set; }
        public Int32? BusinessFirstQuarterPayroll { get; set; }
        public Int32? BusinessAnnualPayroll { get; set; }
        public String BusinessEmploymentFlag { get; set; }
        public Int32? GrowthRank { get; set; }
        /// <summary>
        /// The two growth housing counts carry their years in their names, as do Cbsapop2003 and
        /// CbsadivPop2003, so other years would need new properties.
        /// </summary>
        public Int32? GrowthHousingUnits2009 { get; set; }
        public Int32? GrowthHousingUnits2010 { get; set; }
        public Int32? GrowthIncreaseNumber { get; set; }
        public Decimal? GrowthIncreasePercentage { get; set; }
        public Int32? Cbsapop2003 { get; set; }
        public Int32? CbsadivPop2003 { get; set; }
        public String CongressionalDistrict { get; set; }
        public String CongressionalLandArea { get; set; }
        public Int32? DeliveryResidential { get; set; }
        public Int32? DeliveryBusiness { get; set; }
        public Int32? DeliveryTotal { get; set; }
        public String PreferredLastLineKey { get; set; }
        public String ClassificationCode { get; set; }
        public String MultiCounty { get; set; }
        public String Csaname { get; set; }
        public String CbsaDivName { get; set; }
        public String CityStateKey { get; set; }
        public Int32? PopulationEstimate { get; set; }
        public Decimal? LandArea { get; set; }
        public Decimal? WaterArea { get; set; }
        public String CityAliasCode { get; set; }
        public String CityAliasMixedCase { get; set; }
        public String CapsCity { get; set; }
        public Int32? BoxCount { get; set; }
        public Int32? Sfdu { get; set; }
        public Int32? Mfdu { get; set; }
        public String StateAnsi { get; set; }
        public String CountyAnsi { get; set; }
        /// <summary>
        /// ZipintroDate and AliasIntroDate are strings, not DateTime, so callers must parse them
        /// and handle text that is not a valid date.
        /// </summary>
        public String ZipintroDate { get; set; }
        public String AliasIntroDate { get; set; }
        public String FacilityCode { get; set; }
        public String CityDeliveryIndicator { get; set; }
        public String CarrierRouteRateSortation { get; set; }
        public String FinanceNumber { get; set; }
        public String UniqueZipname { get; set; }
        public String Territory { get; set; }
        public String Salesperson { get; set; }
        /// <summary>
        /// StateTax, CityTax and CountyTax are non-nullable doubles, so a missing rate reads as 0
        /// rather than null.
        /// </summary>
        public double StateTax { get; set; }
        public double CityTax { get; set; }
        public double CountyTax { get; set; }
        public String Country { get; set; }
        /// <summary>
        /// The three Qb tax item fields are strings that sit beside the matching state, county and
        /// city rates.
        /// </summary>
        public String QbstateTaxItem { get; set; }
        public String QbcountyTaxItem { get; set; }
        public String QbcityTaxItem { get; set; }
        /// <summary>
        /// ExternalKeyId is a nullable double rather than an integer type.
        /// </summary>
        public double? ExternalKeyId { get; set; }
        public String DataSource { get; set; }
        /// <summary>
        /// Nothing in this class derives SalesTax from StateTax, CityTax, CountyTax or
        /// SpecialDistrictTax; each is set independently.
        /// </summary>
        public double SpecialDistrictTax { get; set; }
        public double SalesTax { get; set; }


    }
}
