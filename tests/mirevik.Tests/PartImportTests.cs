using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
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

    // A pricing-only run that ignores the vendor, validated as the import screen's runner validates: a row whose
    // mapped vendor cell is blank is not told that a vendor is required.
    [Fact]
    public async Task A_pricing_only_run_ignoring_the_vendor_does_not_ask_a_blank_vendor_cell_for_a_vendor()
    {
        using (var db = new TestDatabase())
        {
            db.Add(new Parts { PartNumber = "P-100", MfgpartNum = "P-100", UserId = 1, CreateDate = DateTime.Today });
            string[] headers = { "Part #", "Supplier", "UOM", "List Price", "Cost" };
            var table = new DataTable();
            foreach (string header in headers)
                table.Columns.Add(header);
            table.Rows.Add("P-100", "", "EA", "12.50", "7");
            var runner = new PartImportRunner(db.Context, 100, () => Task.FromResult<(double?, string)>((null, "")));
            var options = new EMPartImportOptions { UpdatePricingOnly = true, IgnoreVendor = true, CorporateDivisionID = 1 };

            EMPartImportRow row = (await runner.ValidateAsync(table, PartImportMap.AutoMap(headers), options))[0];

            Assert.Equal("", row.Message);
        }
    }

    // A .sif file read as the import reads it: an option list price line that comes before any option of the part
    // is passed over, and the part is still read.
    [Fact]
    public void A_sif_option_price_before_any_option_of_the_part_does_not_stop_the_file_being_read()
    {
        MethodInfo map = typeof(ctlImportProductFiles).GetMethod("MapPartsFromSIF", BindingFlags.NonPublic | BindingFlags.Static);
        using (var sif = new MemoryStream(Encoding.ASCII.GetBytes("PN=P-100\r\nPL=20\r\nOL=5\r\nQT=1\r\n")))
        {
            var parts = (List<SifPart>)map.Invoke(null, new object[] { sif });
            Assert.Equal(("P-100", 0), (parts[0].partNumber, parts[0].SifOpts.Count));
        }
    }
}
