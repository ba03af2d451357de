/*
 * Checks ExcelQuoteFiller.Fill on a real workbook. ClosedXML saves a form whose item area spans
 * rows 5 to 6 and whose total at C8 sums C5:C6. DevExpress then loads that form and the filler
 * writes in a quote with three lines. The filler must write the header field, put one row per
 * line, grow the item area by a row, push the total down and widen both its SUM and the defined
 * items name to cover all three rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using bribeRia.ExcelQuotes;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;
using jalvoTec.BusinessObjects;
using Xunit;

public class ExcelQuoteTests
{
    [Fact]
    public void Fill_WritesTheHeaderAndOneItemRowPerLine_GrowingTheAreaAndItsTotal()
    {
        string file = Path.Combine(Path.GetTempPath(), "quote-form-" + Path.GetRandomFileName() + ".xlsx");
        using (var form = new XLWorkbook())
        {
            var sheet = form.AddWorksheet("Quote");
            sheet.Cell("A8").Value = "Total";
            sheet.Cell("C8").FormulaA1 = "SUM(C5:C6)";
            form.SaveAs(file);
        }
        // ItemFirstRow and ItemLastRow are one-based sheet rows, so the area holds two item rows
        // and the third line needs a row inserted.
        var template = new EMExcelQuoteTemplate { ItemSheetName = "Quote", ItemFirstRow = 5, ItemLastRow = 6 };
        template.Fields.Add(new EMExcelQuoteTemplateField { FieldKey = "Quote.Name", SheetName = "Quote", CellReference = "B2" });
        foreach (var (key, cell) in new[] { ("Item.PartNumber", "A5"), ("Item.Description", "B5"), ("Item.Qty", "C5") })
            template.Fields.Add(new EMExcelQuoteTemplateField { FieldKey = key, SheetName = "Quote", CellReference = cell, IsItemField = true });
        var data = new EMExcelQuoteData { Quote = new EMQuote { Name = "Lobby" } };
        foreach (var (part, qty) in new[] { ("DESK-1", 2m), ("CHAIR-2", 4m), ("LAMP-3", 1m) })
            data.Lines.Add(new EMExcelQuoteLine { Part = new EMPart { PartNumber = part, Description = part.ToLower(), Quantity = qty } });

        var workbook = new Workbook();
        workbook.LoadDocument(file);
        ExcelQuoteFillResult result = ExcelQuoteFiller.Fill(workbook, template, data);

        Worksheet quote = workbook.Worksheets["Quote"];
        // DevExpress cell indices are zero-based, so Cells[1, 1] is B2, where the Quote.Name field
        // was mapped.
        Assert.Equal("Lobby", quote.Cells[1, 1].Value.ToString());
        // Zero-based rows 4 to 6 are sheet rows 5 to 7, which hold the three part numbers in the
        // order of the lines.
        Assert.Equal(new[] { "DESK-1", "CHAIR-2", "LAMP-3" }, Enumerable.Range(4, 3).Select(r => quote.Cells[r, 0].Value.ToString()));
        // The inserted row moves the total from row 8 to row 9 (zero-based 8) and widens its range
        // from C5:C6 to C5:C7.
        Assert.Equal("=SUM(C5:C7)", quote.Cells[8, 2].Formula);
        // The new sum is 2 + 4 + 1 = 7, which shows that the quantities landed in column C of all
        // three rows.
        Assert.Equal(7, quote.Cells[8, 2].Value.NumericValue);
        // The items name must cover whole rows 5 to 7 on the Quote sheet, the two rows of the form
        // plus the one inserted.
        Assert.Equal("'Quote'!$5:$7", workbook.DefinedNames.GetDefinedName(ExcelQuoteFiller.ItemsName).Range.GetReferenceA1(ReferenceElement.RowAbsolute | ReferenceElement.ColumnAbsolute | ReferenceElement.IncludeSheetName));
        Assert.Empty(result.Warnings);
    }
}
