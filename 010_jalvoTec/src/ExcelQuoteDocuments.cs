/*
 * Links a project document to the quote and the Excel quote template it belongs to, with the
 * creating user id and time; both navigation properties are virtual, so a lazy-loading proxy can
 * override them.
 */
using System;

namespace jalvoTec
{
    public class ExcelQuoteDocuments
    {
        public int ExcelQuoteDocumentId { get; set; }
        public int ProjectDocumentId { get; set; }
        public int ProjectQuoteId { get; set; }
        public int ExcelQuoteTemplateId { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime CreateDate { get; set; }
    
        public virtual ProjectDocuments ProjectDocument { get; set; }
        public virtual ExcelQuoteTemplates Template { get; set; }
    }
}
