using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraEditors;
using evneNix.Tests;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevik;
using mirevik.MasterParts.PartImport;
using Xunit;

public class PartImportTests
{
    [Fact]
    public void SheetHeadersAutoMapToTheFieldsTheMapperReads()
    {
        var table = new DataTable();
        foreach (string header in new[] { "Part #", "Supplier", "List Price", "Cost", "Qty", "Bin" })
            table.Columns.Add(header);
        table.Rows.Add("P-100", "Acme", "12.50", "7", "3", "A1");

        PartImportMap map = PartImportMap.AutoMap(new[] { "Part #", "Supplier", "List Price", "Cost", "Qty", "Bin" });
        EMPartImportRow row = PartImportMapper.MapRow(table.Rows[0], 0, map, new EMPartImportOptions { InventoryItem = true });

        Assert.Equal(("P-100", "Acme", 12.50m, 7m, 3, "A1"),
            (row.PartNumber, row.VendorText, row.List, row.Cost.GetValueOrDefault(), row.InventoryQty.GetValueOrDefault(), row.BinLocation));
    }

    // The window the import opens for parts it could not configure, built as AddMasterPartsToDatabase builds it: a
    // CAT code picked for the selected part fills the fields from the code, and applying them gives the part the
    // code's vendor and discount.
    [Fact]
    public void A_cat_code_applied_to_an_unconfigured_part_gives_it_the_codes_vendor_and_discount()
    {
        using (new TestDatabase())
        {
            var vendors = new Dictionary<int, string> { [5] = "Acme" };
            var part = new Parts { MfgpartNum = "P-100" };
            var codes = new List<EMMFGCodeInfo> { new EMMFGCodeInfo(3, "AC1", vendors, "Seating", "Chairs", 5, "EA", 0.4, 0) };
            using (var form = new FixImportedMasterParts(new List<Parts> { part }, 1, vendors, codes))
            {
                ScreenRunner.Run(form.Show);
                // The code list's value member is the ID, so picking AC1 leaves its ID in the box.
                ScreenRunner.Run(() => ScreenRunner.Field<LookUpEdit>(form, "cboCATCode").EditValue = 3);
                ScreenRunner.Invoke(form, "btnApplyVendorSettings_Click", null, EventArgs.Empty);
            }
            Assert.Equal((5, 0.4, "AC1"), (part.CompanyId.GetValueOrDefault(), part.Stddiscount, part.Mfgcode));
        }
    }
}
