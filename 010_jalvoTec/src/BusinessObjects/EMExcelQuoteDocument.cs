/*
 * Links a generated Excel quote document to its project document, its quote and its template, and
 * converts it to and from the ExcelQuoteDocuments entity. The inbound conversion reads the name
 * through the optional ProjectDocument navigation and wraps the creator's id in a stub EMUser. The
 * outbound conversion copies only the ids and the date back, so DocumentName is not written to the
 * entity.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMExcelQuoteDocument : EMObject
    {
        public int ProjectDocumentID { get; set; }
        public int QuoteID { get; set; }
        public int TemplateID { get; set; }

        public string DocumentName { get; set; }

        public DateTime CreateDate { get; set; }

        public EMUser CreatedBy { get; set; }

        public static EMExcelQuoteDocument ConvertBaseProperties(ExcelQuoteDocuments input)
        {
            // DocumentName is null when ProjectDocument is not loaded. CreatedBy is always a new
            // EMUser that carries only its ID, with no other user details.
            return new EMExcelQuoteDocument()
            {
                ID = input.ExcelQuoteDocumentId,
                ProjectDocumentID = input.ProjectDocumentId,
                QuoteID = input.ProjectQuoteId,
                TemplateID = input.ExcelQuoteTemplateId,
                DocumentName = input.ProjectDocument?.DocumentName,
                CreateDate = input.CreateDate,
                CreatedBy = new EMUser()
                {
                    ID = input.CreatedBy
                }
            };

        }
        public static ExcelQuoteDocuments ConvertBaseProperties(EMExcelQuoteDocument input)
        {
            ExcelQuoteDocuments output = new ExcelQuoteDocuments();
            output.ExcelQuoteDocumentId = input.ID;
            output.ProjectDocumentId = input.ProjectDocumentID;
            output.ProjectQuoteId = input.QuoteID;
            output.ExcelQuoteTemplateId = input.TemplateID;
            output.CreateDate = input.CreateDate;
            // When no CreatedBy user is set, the entity's CreatedBy is not assigned here.
            if (input.CreatedBy != null)
            {
                output.CreatedBy = input.CreatedBy.ID;
            }
            return output;
        }
    }
}
