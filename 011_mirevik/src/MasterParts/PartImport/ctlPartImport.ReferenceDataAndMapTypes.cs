using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.PartImport
{
   public partial class ctlPartImport : DevExpress.XtraEditors.XtraUserControl
   {
      /// <summary>
      /// Loads the vendor, manufacturer and product-line masters and binds the grid pick lists.
      /// </summary>
      private async System.Threading.Tasks.Task LoadReferenceDataAsync()
      {
         try
         {
            List<EMCompany> vendors;
            List<string>    mfrs;
            List<string>    lines;
            // The context is disposed before any control is touched, so the UI updates below only
            // use lists already materialised.
            using (EMDataContext dc = new EMDataContext())
            {
               vendors = await new EMCompanyRepository(dc).GetVendorsForDropDownAsync();
               EMPartImportRepository parts = new EMPartImportRepository(dc);
               mfrs    = await parts.GetManufacturersAsync();
               lines   = await parts.GetProductLinesAsync();
            }

            // The control can be closed while the queries are awaited; touching the editors after
            // disposal would throw, so the results are discarded instead.
            if (IsDisposed) return;

            // Vendors are sorted on the client, ignoring case, so the pick list order does not
            // depend on the repository's ordering or the database collation.
            repoVendor.DataSource = vendors.OrderBy(v => v.Name, StringComparer.OrdinalIgnoreCase).ToList();
            // Items are cleared first so that reloading does not append duplicates to the
            // manufacturer and product-line lists.
            repoManufacturer.Items.Clear();
            repoManufacturer.Items.AddRange(mfrs.ToArray());
            repoProductLine.Items.Clear();
            repoProductLine.Items.AddRange(lines.ToArray());
         }
         catch (Exception ex)
         {
            ShowError("Loading vendors failed", ex);
         }
      }
   }

   /// <summary>
   /// One row of the Map step's grid: a target field plus where its value comes from -- a spreadsheet
   /// column or a fixed value.
   /// </summary>
   public class PartImportMapRow
   {
      public PartImportMapRow(PartImportFieldDefinition definition)
      {
         Definition = definition;
      }

      /// <summary>The field this row maps.</summary>
      public PartImportFieldDefinition Definition { get; private set; }

      /// <summary>The field's grid column header.</summary>
      public string Caption { get { return Definition.Caption; } }

      /// <summary>Whether the value comes from a spreadsheet column or a fixed value.</summary>
      public MapSource Source { get; set; }

      /// <summary>A spreadsheet column name (source = Column) or a fixed value (source = Fixed).</summary>
      public object Value { get; set; }
   }

   /// <summary>
   /// One mappable Parts Import field: the enum value, grid caption, how a fixed value is edited
   /// (free text, a shared dropdown list, a number, or a percent), whether the import must supply it,
   /// whether the field is only valid when the spreadsheet carries the optional inventory columns
   /// (Qty, Cost, serial #, bin, min/max), and header aliases the auto-map recognises.
   /// </summary>
   public sealed class PartImportFieldDefinition
   {
      public PartImportFieldDefinition(EMPartImportField field, string caption, FixedKind kind, bool required = false, bool inventory = false, string dropDownListName = null, params string[] aliases)
      {
         Field = field;
         Caption = caption;
         Kind = kind;
         Required = required;
         Inventory = inventory;
         DropDownListName = dropDownListName;
         Aliases = aliases;
      }

      public EMPartImportField Field { get; private set; }
      public string Caption { get; private set; }
      public FixedKind Kind { get; private set; }
      public bool Required { get; private set; }
      public bool Inventory { get; private set; }
      public string DropDownListName { get; private set; }
      public string[] Aliases { get; private set; }
   }

   // The mapping model + persistence helpers (no UI dependencies).
   public class PartImportMap
   {
      public const string ImportType = "Parts";

      /// <summary>
      /// The saved options-map fields share the map's FieldName/Value pairs; option names are stored
      /// with this prefix so they can't collide with a field enum name and the load path can route them.
      /// </summary>
      private const string OptionPrefix = "Option.";

      /// <summary>Looks up a field's definition. Throws when the enum has no row declared below.</summary>
      public static PartImportFieldDefinition Definition(EMPartImportField field)
      {
         // First throws InvalidOperationException when no definition exists, so every field the
         // grid shows needs an entry in Definitions.
         return Definitions.First(d => d.Field == field);
      }

      public void Set(EMPartImportField field, MapSource source, string value)
      {
         // A NotUsed source or a blank value removes the mapping instead of storing it, so the
         // dictionary only ever holds supplied fields and IsSupplied can be a plain key check.
         if (source == MapSource.NotUsed || String.IsNullOrWhiteSpace(value))
            _sources.Remove(field);
         else
            _sources[field] = new KeyValuePair<MapSource, string>(source, value);
      }

      /// <summary>How the field's value is currently supplied (NotUsed when unmapped).</summary>
      public MapSource SourceOf(EMPartImportField field)
      {
         KeyValuePair<MapSource, string> source;
         return _sources.TryGetValue(field, out source) ? source.Key : MapSource.NotUsed;
      }

      /// <summary>The mapped column name or fixed value, or null when the field isn't mapped.</summary>
      public string ValueOf(EMPartImportField field)
      {
         KeyValuePair<MapSource, string> source;
         return _sources.TryGetValue(field, out source) ? source.Value : null;
      }

      /// <summary>True when the field has either a source column or a fixed value.</summary>
      public bool IsSupplied(EMPartImportField field)
      {
         return _sources.ContainsKey(field);
      }

      /// <summary>The mapped fields as saved-map rows, sorted by field for a stable save.</summary>
      public List<EMImportSavedMapField> ToSavedFields(System.Collections.Generic.IDictionary<string, string> options)
      {
         // Ordering by the enum value rather than by insertion gives the same row order on every
         // save of the same mapping.
         List<EMImportSavedMapField> rows = _sources.OrderBy(p => p.Key).Select(p => new EMImportSavedMapField
         {
            FieldName = p.Key.ToString(),
            SourceType = p.Value.Key == MapSource.Fixed ? EMImportMapSourceType.Fixed : EMImportMapSourceType.Column,
            Value = p.Value.Value
         }).ToList();
         if (options != null)
            rows.AddRange(options.Select(o => new EMImportSavedMapField { FieldName = OptionPrefix + o.Key, SourceType = EMImportMapSourceType.Fixed, Value = o.Value ?? "" }));

         return rows;
      }

      /// <summary>
      /// Rebuilds a map from saved fields against the current sheet's columns: column mappings whose
      /// column is missing on this sheet are skipped; "Option." rows are routed to optionsOut instead
      /// of becoming field mappings.
      /// </summary>
      public static PartImportMap FromSavedFields(System.Collections.Generic.IEnumerable<EMImportSavedMapField> fields, System.Collections.Generic.ICollection<string> sourceColumns, System.Collections.Generic.IDictionary<string, string> optionsOut)
      {
         PartImportMap map = new PartImportMap();
         foreach (EMImportSavedMapField saved in fields)
         {
            string fieldName = (saved.FieldName ?? "").Trim();
            // Options are checked before the enum parse because "Option." names never parse as a
            // field and would otherwise be discarded; the prefix is stripped so optionsOut
            // receives the bare option name.
            if (fieldName.StartsWith(OptionPrefix, StringComparison.Ordinal))
            {
               // A later option row with the same name overwrites an earlier one.
               if (optionsOut != null) optionsOut[fieldName.Substring(OptionPrefix.Length)] = saved.Value ?? "";
               continue;
            }
            EMPartImportField field;
            // The first-letter check stops numeric names such as "3" from parsing as an enum
            // value; IsDefined then rejects any name that no longer matches a declared field, so a
            // map saved before a field was removed still loads and simply drops that row.
            if (fieldName == "" || !Char.IsLetter(fieldName[0]) || !Enum.TryParse(fieldName, false, out field) || !Enum.IsDefined(typeof(EMPartImportField), field))
               continue;  // a field removed since the map was saved

            if (saved.SourceType == EMImportMapSourceType.Fixed)
               map.Set(field, MapSource.Fixed, saved.Value);
            else
            {
               // Tolerate column headers changing by surrounding whitespace or case since the map
               // was saved -- match on trimmed names, but keep the sheet's own column name.
               string column = sourceColumns.FirstOrDefault(c => String.Equals(c.Trim(), (saved.Value ?? "").Trim(), StringComparison.OrdinalIgnoreCase));
               // A column the current sheet lacks leaves the field unmapped rather than pointing
               // at a header that isn't there.
               if (column != null) map.Set(field, MapSource.Column, column);
            }
         }
         return map;
      }

      /// <summary>Case-insensitive header match for the auto-map pass -- each field maps any source column whose header is its caption, its enum name, or in its alias list.</summary>
      public static PartImportMap AutoMap(ICollection<string> sourceColumns)
      {
         PartImportMap map = new PartImportMap();
         foreach (PartImportFieldDefinition definition in Definitions)
         {
            // The caption and enum name are always tried, so a field without aliases still
            // auto-maps on either, such as "Product Line" or "ProductLine".
            List<string> names = new[] { definition.Caption, definition.Field.ToString() }.Concat(definition.Aliases ?? new string[0]).ToList();
            // Only the sheet header is trimmed; captions, enum names and aliases are compared as
            // written, so an alias with stray spaces would never match.
            string column = sourceColumns.FirstOrDefault(c => names.Any(n => String.Equals(c.Trim(), n, StringComparison.OrdinalIgnoreCase)));
            // A column already claimed by an earlier definition is not reused, so list order
            // decides ties. For example, a sheet header "Qty" is taken by Inventory Qty only
            // because no earlier field lists it; moving definitions changes which field wins.
            if (column != null && !map._sources.Values.Any(v => v.Key == MapSource.Column && v.Value == column))
               map.Set(definition.Field, MapSource.Column, column);
         }
         return map;
      }

      /// <summary>
      /// Every field the import can write, with its grid header, how its fixed value is edited
      /// inline, and the header aliases the auto-map recognises.
      /// </summary>
      public static readonly IReadOnlyList<PartImportFieldDefinition> Definitions = new List<PartImportFieldDefinition>
      {
         new PartImportFieldDefinition(EMPartImportField.PartNumber, "Internal Part #", FixedKind.Text, required: true, aliases: new[] { "Part #", "Part Number", "PartNumber", "Part No", "Item #", "Item Number", "Internal Part Number" }),
         new PartImportFieldDefinition(EMPartImportField.MfgPartNumber, "MFG Part #", FixedKind.Text, aliases: new[] { "MFG Part Number", "Mfg Part No", "Manufacturer Part #" }),
         new PartImportFieldDefinition(EMPartImportField.Description, "Description", FixedKind.Text, aliases: new[] { "Desc", "Part Description" }),
         new PartImportFieldDefinition(EMPartImportField.Vendor, "Vendor", FixedKind.Vendor, required: true, aliases: new[] { "Vendor Name", "Vendor ID", "Supplier" }),
         new PartImportFieldDefinition(EMPartImportField.UnitOfMeasure, "Unit of Measure", FixedKind.DropDown, required: true, dropDownListName: "Units of Measure", aliases: new[] { "UOM", "Unit", "Unit/Measure" }),
         new PartImportFieldDefinition(EMPartImportField.Weight, "Weight", FixedKind.Number, aliases: new[] { "Wt" }),
         new PartImportFieldDefinition(EMPartImportField.List, "List Each", FixedKind.Number, required: true, aliases: new[] { "List", "List Price", "List Ea" }),
         new PartImportFieldDefinition(EMPartImportField.MfgDiscount, "MFG Disc %", FixedKind.Percent, aliases: new[] { "Discount", "Disc", "MFG Discount", "Mfg Disc" }),
         new PartImportFieldDefinition(EMPartImportField.Cost, "Cost Each", FixedKind.Number, aliases: new[] { "Cost", "Net", "Net Cost" }),
         new PartImportFieldDefinition(EMPartImportField.Price, "Price Each", FixedKind.Number, aliases: new[] { "Price", "Sell", "Sell Price", "Customer Price" }),
         new PartImportFieldDefinition(EMPartImportField.Margin, "Margin %", FixedKind.Percent, aliases: new[] { "Margin", "Profit", "Profit %" }),
         new PartImportFieldDefinition(EMPartImportField.Markup, "Markup %", FixedKind.Percent, aliases: new[] { "Markup" }),
         new PartImportFieldDefinition(EMPartImportField.CustomerDiscount, "Cust Disc %", FixedKind.Percent, aliases: new[] { "Customer Discount", "Cust Disc" }),
         new PartImportFieldDefinition(EMPartImportField.UseCustomerPrice, "Use Cust Price When Adding To BOM", FixedKind.Bool, aliases: new[] { "Use Customer Price", "Use Set Price" }),
         new PartImportFieldDefinition(EMPartImportField.Gsa, "GSA Each", FixedKind.Number, aliases: new[] { "GSA" }),
         new PartImportFieldDefinition(EMPartImportField.WebPartNumber, "Web Part #", FixedKind.Text, aliases: new[] { "Web Part Number" }),
         new PartImportFieldDefinition(EMPartImportField.WebCategory, "Web Category", FixedKind.DropDown, dropDownListName: "Web Categories"),
         new PartImportFieldDefinition(EMPartImportField.WebDiscount, "Web Discount %", FixedKind.Percent, aliases: new[] { "Web Discount" }),
         new PartImportFieldDefinition(EMPartImportField.ProductType, "Product Type", FixedKind.DropDown, required: true, dropDownListName: "Product Types"),
         new PartImportFieldDefinition(EMPartImportField.PartsCategory, "Parts Category", FixedKind.DropDown, required: true, dropDownListName: "Parts Categories"),
         new PartImportFieldDefinition(EMPartImportField.ProductCategory, "Product Category", FixedKind.DropDown, dropDownListName: "Product Category"),
         new PartImportFieldDefinition(EMPartImportField.Manufacturer, "Manufacturer", FixedKind.Manufacturer, aliases: new[] { "MFG", "Mfr" }),
         new PartImportFieldDefinition(EMPartImportField.ProductLine, "Product Line", FixedKind.ProductLine),
         new PartImportFieldDefinition(EMPartImportField.PurchaseUom, "Purchase UOM", FixedKind.DropDown, dropDownListName: "Units of Measure"),
         new PartImportFieldDefinition(EMPartImportField.PurchaseConversion, "Purch. Conversion", FixedKind.Number, aliases: new[] { "Purchase Conversion" }),
         new PartImportFieldDefinition(EMPartImportField.PurchaseCost, "Purch. Cost", FixedKind.Number, aliases: new[] { "Purchase Cost" }),
         new PartImportFieldDefinition(EMPartImportField.InventoryQty, "Inventory Qty", FixedKind.Number, inventory: true, aliases: new[] { "Qty", "Quantity", "On Hand" }),
         new PartImportFieldDefinition(EMPartImportField.InventoryCost, "Inventory Cost", FixedKind.Number, inventory: true),
         new PartImportFieldDefinition(EMPartImportField.SerialNumber, "Serial #", FixedKind.Text, inventory: true, aliases: new[] { "Serial", "Serial Number" }),
         new PartImportFieldDefinition(EMPartImportField.BinLocation, "Bin Location", FixedKind.Text, inventory: true, aliases: new[] { "Bin" }),
         new PartImportFieldDefinition(EMPartImportField.MinQty, "Min", FixedKind.Number, inventory: true, aliases: new[] { "Minimum", "Min Qty" }),
         new PartImportFieldDefinition(EMPartImportField.MaxQty, "Max", FixedKind.Number, inventory: true, aliases: new[] { "Maximum", "Max Qty" })
      };

      private readonly Dictionary<EMPartImportField, KeyValuePair<MapSource, string>> _sources = new Dictionary<EMPartImportField, KeyValuePair<MapSource, string>>();
   }
}
