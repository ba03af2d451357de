/*
 * Holds one zip code's location and its city, county, state and special-district tax rates. When
 * built with a local and a remote context, it brings one state's local zip code rows in line with
 * the remote Uszipcodes table. UpdateZipCodes reads both sides and matches each local row by
 * external key or by a normalized city, state, county and zip key. It overwrites matched rows,
 * inserts remote rows left unmatched, and saves once. The static helpers build the normalized key
 * used on both sides.
 */
using jalvoTec.LiveUpdateModels;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.BusinessObjects
{
    public class EMZipCode : EMObject
    {
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string County { get; set; }
        public string Country { get; set; }
        public double CityTaxRate { get; set; }
        public double CountyTaxRate { get; set; }
        public double StateTaxRate { get; set; }
        public double SpecialTaxRate { get; set; }
        public string AreaCode { get; set; }
        public string Territory { get; set; }
        public string DataSource { get; set; }
        /// <summary>
        /// Sum of the four component rates, e.g. 1.0 + 1.5 + 4.0 + 0.5 = 7.0, in whatever unit the
        /// rows store.
        /// </summary>
        public double TotalTaxRate => CityTaxRate + CountyTaxRate + StateTaxRate + SpecialTaxRate;
        public EMZipCode() { }

        public static EMZipCode ConvertBaseProperties(ZipCodes input)
        {
            // A null row converts to null rather than throwing.
            if (input == null) return null;
            return new EMZipCode()
            {
                ID = input.ZipCodeId,
                Country = input.Country,
                State = input.State,
                County = input.County,
                City = input.City,
                ZipCode = input.ZipCode,
                StateTaxRate = input.StateTax,
                CountyTaxRate = input.CountyTax,
                CityTaxRate = input.CityTax,
                SpecialTaxRate = input.SpecialDistrictTax,
                AreaCode = input.AreaCode,
                Territory = input.Territory,
                DataSource = input.DataSource,
            };
        }


        private EMLiveUpdateContext _AzureContext { get; set; }
        private EMDataContext _LocalContext { get; set; }

        /// <summary>
        /// Only objects built here can run UpdateZipCodes; the parameterless constructor leaves
        /// both contexts null.
        /// </summary>
        public EMZipCode(EMDataContext localcontext, EMLiveUpdateContext azureContext)
        {
            _LocalContext = localcontext;
            _AzureContext = azureContext;
        }
        public async Task<bool> UpdateZipCodes(IProgress<EMZipCodeReport> progress, string state)
        {
            progress.Report(new EMZipCodeReport(0, 1, "Getting new values"));
            // Local rows are loaded with tracking, so the edits below are what SaveChangesAsync
            // writes.
            var localZipCodes = await GetLocalZipCodesAsync(state);

            progress.Report(new EMZipCodeReport(0, 1, "Getting local values"));
            var azureZipCodes = await GetAzureZipCodesAsync(state);
            // A separate copy, so removing matched rows leaves the lookups and the source list
            // intact; whatever remains in it is inserted.
            var azureToInsert = new List<Uszipcodes>(azureZipCodes);

            progress.Report(new EMZipCodeReport(0, 1, "Building lookups"));

            // Duplicate keys keep the first remote row, so ToDictionary cannot throw.
            var byExternalKey = azureZipCodes.GroupBy(x => x.Z2tId).ToDictionary(g => g.Key, g => g.First());
            var byManual = azureZipCodes.GroupBy(x => BuildManualKey(x.City, x.State, x.County, x.ZipCode)).ToDictionary(g => g.Key, g => g.First());

            EMZipCodeReport report = new EMZipCodeReport(0, 1, "Comparing the lists");
            progress.Report(report);

            int updated = 0;
            report = new EMZipCodeReport(0, 1, $"Updating {localZipCodes.Count} zip codes...");
            foreach (var local in localZipCodes)
            {
                Uszipcodes match = null;

                // 1) Match by authoritative ExternalKeyId when available
                if (local.ExternalKeyId.HasValue)
                {
                    byExternalKey.TryGetValue(local.ExternalKeyId.Value, out match);
                }

                // 2) Fallback match for unlinked local rows
                if (match == null && string.Equals(local.DataSource, "Manual", StringComparison.OrdinalIgnoreCase))
                {
                    // Reached only when the external key found nothing and the row's DataSource is
                    // Manual, in any letter case.
                    var key = BuildManualKey(local.City, local.State, local.County, local.ZipCode);
                    byManual.TryGetValue(key, out match);
                }

                if (match != null)
                {
                    // Update
                    local.CityTax = match.RateCity;
                    local.CountyTax = match.RateCounty;
                    local.StateTax = match.RateState;
                    local.SpecialDistrictTax = match.RateSpecialDistrict;

                    local.City = match.City;
                    local.County = match.County;
                    local.State = match.State;
                    // Numeric zips lose leading zeros, so they are padded back: 501 becomes 00501.
                    local.ZipCode = match.ZipCode.ToString().PadLeft(5, '0');

                    // Marking the row Azure and storing the external key makes later runs match it
                    // by key instead of by the manual key.
                    local.DataSource = "Azure";
                    local.ExternalKeyId = match.Z2tId;

                    // The dictionaries hold the same instances as the list, so this removes the
                    // matched row from the insert set; a second local row matching the same remote
                    // row is still updated.
                    azureToInsert.Remove(match);
                    updated++;
                }
            }

            int newCount = azureToInsert.Count;

            report = new EMZipCodeReport(0, 1, $"Adding {newCount} zip codes...");
            progress.Report(report);

            foreach (Uszipcodes toAdd in azureToInsert)
            {


                var newCode = new ZipCodes
                {
                    CityTax = toAdd.RateCity,
                    CountyTax = toAdd.RateCounty,
                    StateTax = toAdd.RateState,
                    SpecialDistrictTax = toAdd.RateSpecialDistrict,

                    City = toAdd.City,
                    County = toAdd.County,
                    State = toAdd.State,
                    ZipCode = toAdd.ZipCode.ToString().PadLeft(5, '0'),

                    ExternalKeyId = toAdd.Z2tId,

                    DataSource = "Azure"
                };

                _LocalContext.ZipCodes.Add(newCode);
            }

            // One save commits both the updates to tracked rows and the new inserts; the method
            // returns true once it completes.
            await _LocalContext.SaveChangesAsync();
            progress.Report(new EMZipCodeReport(0, 0, $"{updated} Zip Codes Updated, {newCount} added"));
            return true;
        }

        private async Task<List<Uszipcodes>> GetAzureZipCodesAsync(string selectedState)
        {
            // Read with AsNoTracking, as remote rows are only read here.
            return await _AzureContext.Uszipcodes
                                      .AsNoTracking()
                                      .Where(x => x.State == selectedState)
                                      .ToListAsync();
        }

        private async Task<List<ZipCodes>> GetLocalZipCodesAsync(string selectedState)
        {
            return await _LocalContext.ZipCodes
                                      .Where(x => x.State == selectedState)
                                      .ToListAsync();
        }

        /// <summary>
        /// Joins the normalized parts with |, e.g. (" Springfield", "il", null, 62701) gives
        /// SPRINGFIELD|IL||62701, so letter case, surrounding spaces and numeric versus text zips
        /// don't prevent a match.
        /// </summary>
        private static string BuildManualKey(string city, string state, string county, object zipCode)
        {
            return string.Join("|",
                Normalize(city),
                Normalize(state),
                Normalize(county),
                NormalizeZip(zipCode));
        }

        private static string Normalize(string value)
        {
            return (value ?? string.Empty).Trim().ToUpperInvariant();
        }

        private static string NormalizeZip(object zipCode)
        {
            if (zipCode == null) return string.Empty;

            // Handle numeric storage and formatted strings.
            var text = zipCode.ToString()?.Trim() ?? string.Empty;
            // A zip that parses as a whole number is formatted to five digits ("2134" gives
            // 02134); anything else, such as 12345-6789, stays as uppercase text.
            if (int.TryParse(text, out int numeric))
                return numeric.ToString("D5");

            return text.ToUpperInvariant();
        }


    }
}
