/*
 * Maps one template field between the ExcelQuoteTemplateFields entity and this object. A field is
 * a key tied to a sheet name and cell reference, plus a flag for item fields. Both overloads copy
 * the same five values, and only the key changes name between ExcelQuoteTemplateFieldId and ID.
 */
namespace jalvoTec.BusinessObjects
{
    public class EMExcelQuoteTemplateField : EMObject
    {
        public string FieldKey { get; set; }
        public string SheetName { get; set; }
        public string CellReference { get; set; }
        public bool IsItemField { get; set; }

        public static EMExcelQuoteTemplateField ConvertBaseProperties(ExcelQuoteTemplateFields input)
        {
            return new EMExcelQuoteTemplateField()
            {
                ID = input.ExcelQuoteTemplateFieldId,
                FieldKey = input.FieldKey,
                SheetName = input.SheetName,
                CellReference = input.CellReference,
                IsItemField = input.IsItemField
            };
        }

        /// <summary>
        /// No owning template id is set here. The template's own conversion adds these results to
        /// its Fields collection.
        /// </summary>
        public static ExcelQuoteTemplateFields ConvertBaseProperties(EMExcelQuoteTemplateField input)
        {
            return new ExcelQuoteTemplateFields()
            {
                ExcelQuoteTemplateFieldId = input.ID,
                FieldKey = input.FieldKey,
                SheetName = input.SheetName,
                CellReference = input.CellReference,
                IsItemField = input.IsItemField
            };
        }
    }
}
