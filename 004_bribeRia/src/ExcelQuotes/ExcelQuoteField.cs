using System;
using jalvoTec.BusinessObjects;

namespace bribeRia.ExcelQuotes
{
    /// <summary>
    /// A data field a user can place.
    /// </summary>
    public sealed class ExcelQuoteField
    {
        /// <summary>
        /// Called with both quote data and a line, so one signature serves header and item fields.
        /// </summary>
        private readonly Func<EMExcelQuoteData, EMExcelQuoteLine, object> _getValue;

        public ExcelQuoteField(string key, string caption, ExcelQuoteFieldGroup group, string subGroup, bool isItemField,
            Func<EMExcelQuoteData, EMExcelQuoteLine, object> getValue)
        {
            Key = key;
            Caption = caption;
            Group = group;
            SubGroup = subGroup;
            IsItemField = isItemField;
            _getValue = getValue;
        }

        /// <summary>Stable token e.g. "Header.QuoteNumber" or "ItemField.ItemName".</summary>
        public string Key { get; }
        public string Caption { get; }
        public ExcelQuoteFieldGroup Group { get; }
        public string SubGroup { get; }
        public bool IsItemField { get; }

        /// <summary>The formula name (Key with each "." made "_"); null for item fields.</summary>
        public string FormulaName { get { return IsItemField ? null : Key.Replace('.', '_'); } }

        /// <summary>
        /// The line argument is passed through unchanged; whether it may be null depends on the
        /// getter supplied.
        /// </summary>
        public object GetValue(EMExcelQuoteData data, EMExcelQuoteLine line) { return _getValue(data, line); }
    }
}
