/*
 * Records where one template field key sits in a workbook, as a sheet name and cell reference,
 * with an IsItemField flag and a virtual link back to its template.
 */
namespace jalvoTec
{
    public class ExcelQuoteTemplateFields
    {
        public int ExcelQuoteTemplateFieldId { get; set; }
        public int ExcelQuoteTemplateId { get; set; }
        public string FieldKey { get; set; }
        public string SheetName { get; set; }
        public string CellReference { get; set; }
        public bool IsItemField { get; set; }
    
        public virtual ExcelQuoteTemplates Template { get; set; }
    }
}
