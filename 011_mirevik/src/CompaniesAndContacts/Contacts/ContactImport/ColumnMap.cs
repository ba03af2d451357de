using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.BusinessObjects;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
    /// <summary>Where a value for one field comes from: a column in the file, or a fixed value.</summary>
    public sealed class FieldSource
    {
        /// <summary>
        /// Instances come only from Column and Fixed, so IsFixed always says how Value is to be
        /// read: a column name or the literal value itself.
        /// </summary>
        private FieldSource(bool isFixed, string value)
        {
            IsFixed = isFixed;
            Value = value;
        }

        public bool IsFixed { get; private set; }
        public string Value { get; private set; }

        public static FieldSource Column(string name)
        {
            return new FieldSource(false, name);
        }

        public static FieldSource Fixed(string value)
        {
            return new FieldSource(true, value);
        }
    }

    /// <summary>
    /// The mapping of import fields to file columns or fixed values. ToSavedFields() turns it
    /// into the per-field instructions a saved map stores, and FromSavedFields() rebuilds it
    /// from them.
    /// </summary>
    public class ColumnMap
    {
        // The fields that can take either a column or a single fixed value.
        // Every other field can only come from a column.
        private static readonly HashSet<ImportField> Switchable = new HashSet<ImportField>
        {
            ImportField.CompanyStatus,
            ImportField.CompanyType,
            ImportField.MarketType,
            ImportField.ReferredBy,
            ImportField.SalesTerritory,
            ImportField.ContactType,
            ImportField.ContactStatus,
            ImportField.LeadType,
            ImportField.LeadStatus,
            ImportField.LeadPriority,
            ImportField.LeadProbability,
            ImportField.LeadReferredBy,
        };

        /// <summary>
        /// Holds at most one source per field; a field with no entry is unmapped, and Set never
        /// stores a null or blank source.
        /// </summary>
        private readonly Dictionary<ImportField, FieldSource> _sources =
            new Dictionary<ImportField, FieldSource>();

        public static bool IsSwitchable(ImportField field)
        {
            return Switchable.Contains(field);
        }

        /// <summary>Passing null (or something with a blank value) clears that field.</summary>
        public void Set(ImportField field, FieldSource source)
        {
            // Clearing happens before the switchable check, so a blank fixed value on a
            // column-only field removes the mapping instead of throwing.
            if (source == null || string.IsNullOrWhiteSpace(source.Value))
            {
                _sources.Remove(field);
                return;
            }
            // Only the fields in Switchable may take a fixed value; any other field must name a
            // column, or this throws.
            if (source.IsFixed && !IsSwitchable(field))
                throw new ArgumentException(field + " cannot use a fixed value");
            _sources[field] = source;
        }

        public FieldSource Get(ImportField field)
        {
            FieldSource source;
            return _sources.TryGetValue(field, out source) ? source : null;
        }

        public bool IsMapped(ImportField field)
        {
            return _sources.ContainsKey(field);
        }

        /// <summary>
        /// One instruction per mapped field, in enum order. A column comes out as ColumnName;
        /// a fixed value comes out in OverrideValue with ColumnName left blank.
        /// </summary>
        public List<EMImportContactMapField> ToSavedFields()
        {
            // Ordering by the enum key makes the saved list stable whatever order the fields were
            // set in.
            return _sources
                .OrderBy(pair => pair.Key)
                .Select(pair => new EMImportContactMapField
                {
                    DropDownName = pair.Key.ToString(),
                    ColumnName = pair.Value.IsFixed ? "" : pair.Value.Value,
                    OverrideValue = pair.Value.IsFixed ? pair.Value.Value : "",
                })
                .ToList();
        }

        /// <summary>
        /// Rebuilds a ColumnMap from a previously saved set of instructions:
        /// 1. A value in OverrideValue on a switchable field makes that field a fixed value.
        /// 2. Otherwise a blank column name is skipped.
        /// 3. A switchable field saved under an older name whose column isn't in the file
        ///    takes the stored name itself as a fixed value.
        /// 4. Anything else maps to the file column matching the stored name, ignoring case,
        ///    or to the stored name as it is when there is no match.
        /// </summary>
        public static ColumnMap FromSavedFields(IEnumerable<EMImportContactMapField> fields, ICollection<string> sourceColumns)
        {
            ColumnMap map = new ColumnMap();
            // Entries whose DropDownName can't be parsed are dropped without a message, so a saved
            // map with unknown names still loads.
            foreach (EMImportContactMapField saved in fields)
            {
                ImportField field;
                bool legacy;
                if (!TryParseFieldName(saved.DropDownName, out field, out legacy)) continue;

                // Null and padded values are treated alike, so " " and null both count as blank.
                string column = (saved.ColumnName ?? "").Trim();
                string overrideValue = (saved.OverrideValue ?? "").Trim();
                // The first file column equal to the stored name, ignoring case, wins; null when
                // none matches.
                string match = sourceColumns
                    .FirstOrDefault(c => string.Equals(c, column, StringComparison.OrdinalIgnoreCase));

                // The order matters: an override on a column-only field is ignored and falls
                // through to the column checks, because Set would throw for a fixed value there.
                if (overrideValue != "" && IsSwitchable(field)) map.Set(field, FieldSource.Fixed(overrideValue));
                else if (column == "") continue;
                else if (legacy && IsSwitchable(field) && match == null) map.Set(field, FieldSource.Fixed(column));
                else map.Set(field, FieldSource.Column(match ?? column));
            }
            return map;
        }

        /// <summary>
        /// A saved field's DropDownName is either the enum name ("CompanyName") or an older
        /// combo box name ("cboCompanyName"); both are accepted.
        /// </summary>
        private static bool TryParseFieldName(string name, out ImportField field, out bool legacy)
        {
            // legacy stays false on every path except a LegacyNames hit.
            legacy = false;
            if (string.IsNullOrWhiteSpace(name))
            {
                // out parameters can't be left unassigned regardless of the return value.
                field = ImportField.CompanyName;
                return false;
            }

            string trimmed = name.Trim();
            // Legacy names are tried first and are case-insensitive; enum names must match case
            // exactly.
            if (LegacyNames.TryGetValue(trimmed, out field))
            {
                legacy = true;
                return true;
            }
            // Must start with a letter so a numeric or negative value can't slip through
            // Enum.TryParse's own leniency.
            if (trimmed.Length == 0 || !char.IsLetter(trimmed[0])) return false;
            // IsDefined keeps out values Enum.TryParse accepts but the enum doesn't name.
            return Enum.TryParse(trimmed, ignoreCase: false, out field)
                && Enum.IsDefined(typeof(ImportField), field);
        }

        /// <summary>The older names a saved map may use for each field.</summary>
        private static readonly Dictionary<string, ImportField> LegacyNames =
            new Dictionary<string, ImportField>(StringComparer.OrdinalIgnoreCase)
            {
                { "cboCompanyName", ImportField.CompanyName },
                { "cboLocationName", ImportField.LocationName },
                { "cboAddress1", ImportField.Address1 },
                { "cboAddress2", ImportField.Address2 },
                { "cboCity", ImportField.City },
                { "cboState", ImportField.State },
                { "cboZipCode", ImportField.ZipCode },
                { "cboMainPhone", ImportField.MainPhone },
                { "cboFax", ImportField.Fax },
                { "cboTollFree", ImportField.TollFree },
                { "cboWebSite", ImportField.WebSite },
                { "cboUser1", ImportField.User1 },
                { "cboUser2", ImportField.User2 },
                { "cboUser3", ImportField.User3 },
                { "cboUser4", ImportField.User4 },
                { "cboTaxExempt", ImportField.TaxExempt },
                { "cboShipTo", ImportField.ShipTo },
                { "cboBillTo", ImportField.BillTo },
                { "cboCompanyStatus", ImportField.CompanyStatus },
                { "cboCompanyType", ImportField.CompanyType },
                { "cboMarketType", ImportField.MarketType },
                { "cboReferredBy", ImportField.ReferredBy },
                { "cboSalesTerritory", ImportField.SalesTerritory },
                { "cboSalultation", ImportField.Salutation },
                { "cboFirstName", ImportField.FirstName },
                { "cboMiddleName", ImportField.MiddleName },
                { "cboLastName", ImportField.LastName },
                { "cboTitle", ImportField.Title },
                { "cboDepartment", ImportField.Department },
                { "cboWorkEmail", ImportField.WorkEmail },
                { "cboDirectPhone", ImportField.DirectPhone },
                { "cboDirectFax", ImportField.DirectFax },
                { "cboExtension", ImportField.Extension },
                { "cboMobilePhone", ImportField.MobilePhone },
                { "cboContactType", ImportField.ContactType },
                { "cboContactStatus", ImportField.ContactStatus },
                { "cboInterestedIn", ImportField.Interest },
            };
    }
}
