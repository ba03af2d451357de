using System.Data;
using jalvoTec.BusinessObjects;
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
}
