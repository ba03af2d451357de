/*
 * MapRow builds one import row from one DataTable row by reading each mapped field through Value
 * and then typing it with Text, Number, Percent or Bool. These helpers share the row being built:
 * a non-empty value adds its field to row.Supplied, and a failed parse removes that field again
 * and flags the row as Error, naming the field's caption. After the fields are read, MapRow checks
 * the required values, reads the inventory fields only when options.InventoryItem is set, and
 * applies the no-description skip. The order matters, because the skip check looks at a status
 * that the earlier checks may already have set.
 */
using System;
using System.Data;
using jalvoTec.BusinessObjects;

namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// Converts one source row of a DataTable into an EMPartImportRow, applying the
    /// column mapping and recording conversion issues as flags on the row.
    /// </summary>
    public static class PartImportMapper
    {
        /// <summary>
        /// rowIndex is only stored on the row. The map decides where each field comes from, and the
        /// options decide whether the inventory block runs and whether rows without a description
        /// are skipped.
        /// </summary>
        public static EMPartImportRow MapRow(DataRow dataRow, int rowIndex, PartImportMap map, EMPartImportOptions options)
        {
            EMPartImportRow row = new EMPartImportRow { RowIndex = rowIndex };

            // Text fields
            row.PartNumber = Text(EMPartImportField.PartNumber, dataRow, row, map);
            row.MfgPartNumber = Text(EMPartImportField.MfgPartNumber, dataRow, row, map);
            row.Description = Text(EMPartImportField.Description, dataRow, row, map);
            row.VendorText = Text(EMPartImportField.Vendor, dataRow, row, map);
            row.UnitOfMeasure = Text(EMPartImportField.UnitOfMeasure, dataRow, row, map);
            row.Weight = Number(EMPartImportField.Weight, dataRow, row, map);

            // Prices and discounts
            row.Cost = Number(EMPartImportField.Cost, dataRow, row, map);
            row.MfgDiscount = Percent(EMPartImportField.MfgDiscount, dataRow, row, map);
            row.Price = Number(EMPartImportField.Price, dataRow, row, map);
            row.Margin = Percent(EMPartImportField.Margin, dataRow, row, map);
            row.Markup = Percent(EMPartImportField.Markup, dataRow, row, map);
            row.CustomerDiscount = Percent(EMPartImportField.CustomerDiscount, dataRow, row, map);
            row.UseCustomerPrice = Bool(EMPartImportField.UseCustomerPrice, dataRow, row, map);
            row.Gsa = Number(EMPartImportField.Gsa, dataRow, row, map);

            // Web listing
            row.WebPartNumber = Text(EMPartImportField.WebPartNumber, dataRow, row, map);
            row.WebCategory = Text(EMPartImportField.WebCategory, dataRow, row, map);
            row.WebDiscount = Percent(EMPartImportField.WebDiscount, dataRow, row, map);

            // Classification
            row.ProductType = Text(EMPartImportField.ProductType, dataRow, row, map);
            row.PartsCategory = Text(EMPartImportField.PartsCategory, dataRow, row, map);
            row.ProductCategory = Text(EMPartImportField.ProductCategory, dataRow, row, map);
            row.Manufacturer = Text(EMPartImportField.Manufacturer, dataRow, row, map);
            row.ProductLine = Text(EMPartImportField.ProductLine, dataRow, row, map);

            // Purchasing
            row.PurchaseUom = Text(EMPartImportField.PurchaseUom, dataRow, row, map);
            row.PurchaseConversion = Number(EMPartImportField.PurchaseConversion, dataRow, row, map);
            // A value such as 12.5 or 1000000 parses as a number but fails this check.
            if (row.PurchaseConversion.HasValue
                && (row.PurchaseConversion.Value != Math.Truncate(row.PurchaseConversion.Value)
                    || Math.Abs(row.PurchaseConversion.Value) > 999999m))
            {
                // The message re-reads the raw text through Value. Removing the field from
                // Supplied and nulling the value makes the field look as if it was never given.
                row.Flag(EMPartImportStatus.Error, PartImportMap.Definition(EMPartImportField.PurchaseConversion).Caption
                    + " '" + Value(dataRow, map, EMPartImportField.PurchaseConversion) + "' must be a whole number up to 999,999");
                row.Supplied.Remove(EMPartImportField.PurchaseConversion);
                row.PurchaseConversion = null;
            }
            row.PurchaseCost = Number(EMPartImportField.PurchaseCost, dataRow, row, map);

            // Required values
            if (row.PartNumber == "")
            {
                // PartNumber is already trimmed, and "NULL" becomes empty, so blank cells and NULL
                // cells also raise this error.
                row.Flag(EMPartImportStatus.Error, "Internal Part # is required");
            }
            // The raw text is kept so that "required" is reported only when List is truly empty. A
            // non-numeric List such as "abc" has already been flagged as not a number by Number,
            // so it does not get a second error here.
            string listText = Value(dataRow, map, EMPartImportField.List);
            decimal? list = Number(EMPartImportField.List, dataRow, row, map);
            if (list.HasValue)
            {
                row.List = list.Value;
            }
            else if (listText == "")
            {
                row.Flag(EMPartImportStatus.Error, "List Each is required");
            }

            // Inventory
            if (options.InventoryItem)
            {
                decimal? qty = Number(EMPartImportField.InventoryQty, dataRow, row, map);
                // For example, -1 or 2.5 is flagged, while "3" is stored as the int 3. The
                // int.MaxValue bound keeps the cast below from overflowing.
                if (qty.HasValue && (qty.Value < 0m || qty.Value != Math.Truncate(qty.Value) || qty.Value > int.MaxValue))
                    row.Flag(EMPartImportStatus.Error, "Inventory Qty '" + qty.Value.ToString(System.Globalization.CultureInfo.CurrentCulture) + "' must be a whole number of 0 or more");
                else if (qty.HasValue)
                    row.InventoryQty = (int)qty.Value;

                row.InventoryCost = Number(EMPartImportField.InventoryCost, dataRow, row, map);
                row.SerialNumber = Text(EMPartImportField.SerialNumber, dataRow, row, map);
                row.BinLocation = Text(EMPartImportField.BinLocation, dataRow, row, map);
                row.MinQty = Number(EMPartImportField.MinQty, dataRow, row, map);
                row.MaxQty = Number(EMPartImportField.MaxQty, dataRow, row, map);

                // GetValueOrDefault counts a missing quantity as 0, so a serial number with no
                // quantity, or with a quantity of 0 or 1, passes this check.
                if (row.SerialNumber != "" && row.InventoryQty.GetValueOrDefault() > 1)
                    row.Flag(EMPartImportStatus.Error, "Serial # requires Inventory Qty of 1");
            }

            // The status check keeps a row that already has an error from also being flagged as
            // Skipped.
            if (options.SkipWithoutDescription && row.Description == "" && row.Status != EMPartImportStatus.Error)
                row.Flag(EMPartImportStatus.Skipped, "No description");

            return row;
        }

        /// <summary>Value of a mapped field for one source row: a trimmed fixed value, or the named column.</summary>
        private static string Value(DataRow dataRow, PartImportMap map, EMPartImportField field)
        {
            // Any source other than Fixed or Column yields an empty string.
            MapSource source = map.SourceOf(field);
            string value;

            if (source == MapSource.Fixed)
            {
                value = map.ValueOf(field);
            }
            else if (source == MapSource.Column)
            {
                string column = map.ValueOf(field);
                // A mapped column that is absent from the table yields an empty string instead of
                // throwing on the indexer.
                if (!dataRow.Table.Columns.Contains(column)) { return ""; }
                object cell = dataRow[column];
                // Convert.ToString uses the current culture, so numeric and date cells become text
                // in that culture's format before they are parsed.
                value = (cell == null || cell == DBNull.Value)
                    ? ""
                    : Convert.ToString(cell, System.Globalization.CultureInfo.CurrentCulture);
            }
            else
            {
                return "";
            }

            // A null value is treated as empty before trimming, so every result is non-null and
            // trimmed.
            value = (value ?? "").Trim();
            // Spreadsheet shorthand that reads as text but means "empty"
            return string.Equals(value, "NULL", StringComparison.OrdinalIgnoreCase) ? "" : value;
        }

        /// <summary>Like the value, but records the field as supplied when it is not empty.</summary>
        private static string Text(EMPartImportField field, DataRow dataRow, EMPartImportRow row, PartImportMap map)
        {
            string value = Value(dataRow, map, field);
            // Supplied collects the fields that had non-empty input. The typed helpers remove a
            // field from it when its parse fails, so after mapping it holds only fields with
            // usable values.
            if (value != "") { row.Supplied.Add(field); }
            return value;
        }

        /// <summary>
        /// Empty text returns null with no flag. Unparsable text returns null, is removed from
        /// Supplied, and flags the row as Error. Percent and Bool follow the same pattern with
        /// their own parser and message.
        /// </summary>
        private static decimal? Number(EMPartImportField field, DataRow dataRow, EMPartImportRow row, PartImportMap map)
        {
            string text = Text(field, dataRow, row, map);
            if (text == "") { return null; }

            decimal value;
            if (PartImportValues.TryParseNumber(text, out value)) { return value; }

            row.Supplied.Remove(field);
            row.Flag(EMPartImportStatus.Error, PartImportMap.Definition(field).Caption + " '" + text + "' is not a number");
            return null;
        }

        private static decimal? Percent(EMPartImportField field, DataRow dataRow, EMPartImportRow row, PartImportMap map)
        {
            string text = Text(field, dataRow, row, map);
            if (text == "") { return null; }

            decimal value;
            if (PartImportValues.TryParsePercent(text, out value)) { return value; }

            row.Supplied.Remove(field);
            row.Flag(EMPartImportStatus.Error, PartImportMap.Definition(field).Caption + " '" + text + "' is not a percentage");
            return null;
        }

        private static bool? Bool(EMPartImportField field, DataRow dataRow, EMPartImportRow row, PartImportMap map)
        {
            string text = Text(field, dataRow, row, map);
            if (text == "") { return null; }

            bool value;
            if (PartImportValues.TryParseBool(text, out value)) { return value; }

            row.Supplied.Remove(field);
            row.Flag(EMPartImportStatus.Error, PartImportMap.Definition(field).Caption + " '" + text + "' is not Yes/No");
            return null;
        }
    }
}
