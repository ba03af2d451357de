/*
 * Builds one importable row from a file row without writing anything. Each field is read through
 * the ColumnMap by Value, which turns a column or fixed value into trimmed text. Format optionally
 * title-cases that text, and Phone, ApplyZip, ParseDate and ParseMoney normalize particular
 * fields. Problems are recorded on the row through Flag as warnings or errors instead of being
 * thrown, so a single call collects every problem a row has. A contact is built only when both
 * first and last name are present, and a lead only for such a row when CreateLeads is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using jalvoTec.BusinessObjects;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    public class ContactImportMapperOptions
    {
        /// <summary>Run the formatted fields through TextInfo.ToTitleCase before they're stored.</summary>
        public bool CapitalCase { get; set; }
        /// <summary>Source values that mark a company as tax exempt.</summary>
        public ICollection<string> TaxExemptValues { get; set; }
        /// <summary>Build a lead for each row that has a contact.</summary>
        public bool CreateLeads { get; set; }

        public ContactImportMapperOptions()
        {
            // Starts as an empty list, not null. With no values configured, IsTaxExempt returns
            // false for every row.
            TaxExemptValues = new List<string>();
        }
    }

    /// <summary>
    /// Turns one file row into an <see cref="EMContactImportRow"/>, with nothing written anywhere.
    /// </summary>
    public static class ContactImportMapper
    {
        /// <summary>
        /// Three or four digits only. ApplyZip treats these as zips that lost their leading zeros,
        /// so "1234" becomes "01234".
        /// </summary>
        private static readonly Regex ShortZip = new Regex(@"^\d{3,4}$");
        /// <summary>
        /// Five digits with an optional four-digit extension and optional hyphens. "12345-6789" and
        /// "123456789" both give "12345" and "6789"; "12345-" gives an empty extension, because an
        /// unmatched group's Value is "".
        /// </summary>
        private static readonly Regex UsZip = new Regex(@"^(\d{5})-?(\d{4})?-?$");
        /// <summary>
        /// Applied after spaces are removed and the text is upper-cased. The pattern is
        /// letter-digit-letter followed by digit-letter-digit, so "a1b 2c3" is matched as "A1B2C3".
        /// </summary>
        private static readonly Regex CanadianPostal = new Regex(@"^([A-Z]\d[A-Z])(\d[A-Z]\d)$");
        /// <summary>
        /// A fixed en-US TextInfo keeps title casing the same whatever the current culture is.
        /// </summary>
        private static readonly TextInfo TitleCaser = CultureInfo.GetCultureInfo("en-US").TextInfo;

        /// <summary>
        /// rowIndex is stored on the row; the runner later sorts on it to import rows in file
        /// order.
        /// </summary>
        public static EMContactImportRow MapRow(DataRow dataRow, int rowIndex, ColumnMap map, ContactImportMapperOptions options)
        {
            EMContactImportRow row = new EMContactImportRow { RowIndex = rowIndex };

            // Only name, location, the two address lines and User1-4 go through Format and so get
            // title case. Phones are reformatted, and every other field is stored as trimmed text.
            EMCompany company = new EMCompany
            {
                Name = Format(ImportField.CompanyName, dataRow, map, options),
                Location = Format(ImportField.LocationName, dataRow, map, options),
                Address = Format(ImportField.Address1, dataRow, map, options),
                AddressLine2 = Format(ImportField.Address2, dataRow, map, options),
                MainPhoneNumber = Phone(row, "Main phone", Value(dataRow, map.Get(ImportField.MainPhone))),
                FaxNumber = Phone(row, "Fax", Value(dataRow, map.Get(ImportField.Fax))),
                TollFree = Phone(row, "Toll free", Value(dataRow, map.Get(ImportField.TollFree))),
                Website = Value(dataRow, map.Get(ImportField.WebSite)),
                User1 = Format(ImportField.User1, dataRow, map, options),
                User2 = Format(ImportField.User2, dataRow, map, options),
                User3 = Format(ImportField.User3, dataRow, map, options),
                User4 = Format(ImportField.User4, dataRow, map, options),
                Status = Value(dataRow, map.Get(ImportField.CompanyStatus)),
                Type = Value(dataRow, map.Get(ImportField.CompanyType)),
                MarketType = Value(dataRow, map.Get(ImportField.MarketType)),
                ReferredBy = Value(dataRow, map.Get(ImportField.ReferredBy)),
                SalesTerritory = Value(dataRow, map.Get(ImportField.SalesTerritory)),
                TaxExempt = IsTaxExempt(Value(dataRow, map.Get(ImportField.TaxExempt)), options.TaxExemptValues)
            };

            // The error is recorded but mapping carries on, so zip and contact problems on the
            // same row are still collected.
            if (company.Name == "") row.Flag(EMContactImportStatus.Error, "Company name is required");
            // City and state are passed through without title casing and end up on the zip record
            // rather than on the company.
            ApplyZip(row, company, Value(dataRow, map.Get(ImportField.ZipCode)),
                Value(dataRow, map.Get(ImportField.City)), Value(dataRow, map.Get(ImportField.State)));
            row.Company = company;

            // Ship-to and bill-to are kept as plain text on the row, not on the company object.
            row.ShipToValue = Value(dataRow, map.Get(ImportField.ShipTo));
            row.BillToCompanyName = Value(dataRow, map.Get(ImportField.BillTo));

            string firstName = Value(dataRow, map.Get(ImportField.FirstName));
            string lastName = Value(dataRow, map.Get(ImportField.LastName));
            // If either name is blank the row is company-only. The contact's phone fields are then
            // never read, so they raise no warnings.
            if (firstName != "" && lastName != "")
            {
                string phone = Phone(row, "Direct phone", Value(dataRow, map.Get(ImportField.DirectPhone)));
                string fax = Phone(row, "Direct fax", Value(dataRow, map.Get(ImportField.DirectFax)));
                string mobile = Phone(row, "Mobile phone", Value(dataRow, map.Get(ImportField.MobilePhone)));

                row.Contact = new EMContact
                {
                    Salutation = Value(dataRow, map.Get(ImportField.Salutation)),
                    FirstName = firstName,
                    MiddleName = Value(dataRow, map.Get(ImportField.MiddleName)),
                    LastName = lastName,
                    Title = Value(dataRow, map.Get(ImportField.Title)),
                    Department = Value(dataRow, map.Get(ImportField.Department)),
                    WorkEmail = Value(dataRow, map.Get(ImportField.WorkEmail)),
                    PhoneNumber = phone,
                    Fax = fax,
                    Ext = Value(dataRow, map.Get(ImportField.Extension)),
                    MobilePhone = mobile,
                    Type = Value(dataRow, map.Get(ImportField.ContactType)),
                    Status = Value(dataRow, map.Get(ImportField.ContactStatus)),
                    Company = company
                };

                // A lead is only ever built inside the contact branch, so a company-only row never
                // gets a lead even with CreateLeads set.
                if (options.CreateLeads)
                {
                    // Both parsers flag an Error on the row for text they can't read, which is
                    // stricter than the Warning a bad phone number gets.
                    DateTime? decisionDate = ParseDate(row, Value(dataRow, map.Get(ImportField.DecisionDate)));
                    decimal? approxValue = ParseMoney(row, Value(dataRow, map.Get(ImportField.ApproxValue)));

                    // A missing or unparseable approximate value is stored as 0.
                    row.Lead = new EMLead
                    {
                        InterestedIn = Value(dataRow, map.Get(ImportField.Interest)),
                        DecisionDate = decisionDate,
                        ApproxValue = approxValue ?? 0,
                        Type = Value(dataRow, map.Get(ImportField.LeadType)),
                        Status = Value(dataRow, map.Get(ImportField.LeadStatus)),
                        Priority = Value(dataRow, map.Get(ImportField.LeadPriority)),
                        Probability = Value(dataRow, map.Get(ImportField.LeadProbability)),
                        ReferredBy = Value(dataRow, map.Get(ImportField.LeadReferredBy)),
                    };
                }
            }

            return row;
        }

        /// <summary>
        /// The source value, trimmed -- or "" if the field isn't mapped, the column isn't in
        /// the file, or the value is the text "NULL".
        /// </summary>
        private static string Value(DataRow dataRow, FieldSource source)
        {
            // A null source means the field is unmapped.
            if (source == null) return "";
            string value;
            if (source.IsFixed)
            {
                // A fixed value is the same for every row of the file.
                value = source.Value;
            }
            else
            {
                // A column named in a saved map but absent from this file reads as blank, instead
                // of reaching the DataRow indexer, which throws for an unknown column.
                if (!dataRow.Table.Columns.Contains(source.Value)) return "";
                object raw = dataRow[source.Value];
                // Non-text cells such as numbers and dates are converted with the current culture,
                // so their text follows local formatting.
                value = (raw == null || raw == DBNull.Value) ? "" : Convert.ToString(raw, CultureInfo.CurrentCulture);
            }
            value = (value ?? "").Trim();
            // The literal text "NULL", in any case and after trimming (e.g. " null "), counts as
            // blank.
            return string.Equals(value, "NULL", StringComparison.OrdinalIgnoreCase) ? "" : value;
        }

        private static string ToTitle(string value)
        {
            // Lower-casing first matters because ToTitleCase leaves all-capital words unchanged;
            // "ACME CORP" becomes "Acme Corp" only because of it.
            return value == "" ? "" : TitleCaser.ToTitleCase(value.ToLowerInvariant());
        }

        /// <summary>
        /// The formatted phone number, or "" with a warning on the row when it can't be formatted.
        /// </summary>
        private static string Phone(EMContactImportRow row, string label, string value)
        {
            string formatted;
            // Blank input succeeds with "", so an empty phone gives no warning.
            if (TryFormatPhone(value, out formatted)) return formatted;
            row.Flag(EMContactImportStatus.Warning, label + " '" + value + "' could not be formatted and was left blank");
            return "";
        }

        /// <summary>
        /// Keeps only the digits and drops a leading 1 from an 11-digit number. "+1 (555) 123-4567"
        /// gives "15551234567", then "5551234567", then "(555) 123-4567". Anything else that isn't
        /// exactly 10 digits fails, including a number with a trailing extension.
        /// </summary>
        public static bool TryFormatPhone(string value, out string formatted)
        {
            formatted = "";
            if (string.IsNullOrWhiteSpace(value)) return true;

            string digits = new string(value.Where(c => c >= '0' && c <= '9').ToArray());
            if (digits.Length == 11 && digits[0] == '1') digits = digits.Substring(1);
            // A 10-digit number can't start with 0.
            if (digits.Length != 10 || digits[0] == '0') return false;
            formatted = "(" + digits.Substring(0, 3) + ") " + digits.Substring(3, 3) + "-" + digits.Substring(6);
            return true;
        }

        /// <summary>
        /// CapitalCase is the only option that changes the value.
        /// </summary>
        private static string Format(ImportField field, DataRow dataRow, ColumnMap map, ContactImportMapperOptions options)
        {
            string value = Value(dataRow, map.Get(field));
            return options.CapitalCase ? ToTitle(value) : value;
        }

        /// <summary>
        /// A short (3-4 digit) zip is padded to 5 with leading zeros; a 5- or 9-digit US zip
        /// keeps its extension; a 6-character Canadian postal code is split with a space and
        /// gets country CA. Anything else flags the row as an error.
        /// </summary>
        private static void ApplyZip(EMContactImportRow row, EMCompany company, string raw, string city, string state)
        {
            if (raw == "")
            {
                // A blank zip is an error, not a warning, and nothing is set on the company.
                row.Flag(EMContactImportStatus.Error, "Zip code is required");
                return;
            }

            // Removing spaces and upper-casing lets "a1b 2c3" and "12345 6789" reach the patterns
            // in the form they expect.
            string normalized = raw.Replace(" ", "").ToUpperInvariant();
            string zip = null;
            string extension = "";
            string country = "US";

            // The short form is tested first. A 3-4 digit value could not match the US pattern
            // anyway, since that needs five digits.
            if (ShortZip.IsMatch(normalized))
            {
                zip = normalized.PadLeft(5, '0');
            }
            else
            {
                Match match;
                if ((match = UsZip.Match(normalized)).Success)
                {
                    zip = match.Groups[1].Value;
                    extension = match.Groups[2].Value;
                }
                else if ((match = CanadianPostal.Match(normalized)).Success)
                {
                    zip = match.Groups[1].Value + " " + match.Groups[2].Value;
                    country = "CA";
                }
            }

            // zip is still null only when none of the three patterns matched.
            if (zip == null)
            {
                row.Flag(EMContactImportStatus.Error, "Zip code '" + raw + "' is not a valid US zip or Canadian postal code");
                return;
            }

            company.ZipExtension = extension;
            // A new zip record is built for every row. County is always left blank.
            company.ZipCodeInfo = new EMZipCode
            {
                ZipCode = zip,
                City = city,
                State = state,
                County = "",
                Country = country,
            };
        }

        private static DateTime? ParseDate(EMContactImportRow row, string value)
        {
            if (value == "") return null;
            DateTime date;
            // The current culture is tried first, then the invariant culture. Any time of day is
            // dropped through .Date.
            if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out date) ||
                DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out date))
                return date.Date;
            row.Flag(EMContactImportStatus.Error, "Decision date '" + value + "' is not a valid date");
            return null;
        }

        private static decimal? ParseMoney(EMContactImportRow row, string value)
        {
            if (value == "") return null;
            decimal amount;
            // NumberStyles.Currency allows a currency symbol, thousands separators and parentheses
            // for negatives. The invariant currency symbol isn't "$", so "$" is stripped before
            // the second attempt; "$1,250.00" then parses as 1250.00.
            if (decimal.TryParse(value, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount) ||
                decimal.TryParse(value.Replace("$", ""), NumberStyles.Currency, CultureInfo.InvariantCulture, out amount))
                return amount;
            row.Flag(EMContactImportStatus.Error, "Approx value '" + value + "' is not a valid amount");
            return null;
        }

        /// <summary>
        /// True when the value matches one of the configured values, ignoring case; false when
        /// the value is blank or there are no configured values.
        /// </summary>
        private static bool IsTaxExempt(string value, ICollection<string> exemptValues)
        {
            if (value == "" || exemptValues == null) return false;
            // Configured values are trimmed and null entries count as "", so a padded entry such
            // as " Yes " still matches "yes".
            return exemptValues.Any(v => string.Equals((v ?? "").Trim(), value, StringComparison.OrdinalIgnoreCase));
        }
    }
}
