/*
 * Holds an uploaded Excel quote template: the file bytes, an active flag, optional item-sheet
 * settings, audit fields, and the collection of cell mappings for its fields.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;

namespace jalvoTec
{
    public class ExcelQuoteTemplates
    {
        /// <summary>
        /// Fields starts as an empty HashSet, so mappings can be added to a new template without a
        /// null check; adding the same instance twice leaves one entry.
        /// </summary>
        public ExcelQuoteTemplates()
        {
            this.Fields = new HashSet<ExcelQuoteTemplateFields>();
        }
    
        public int ExcelQuoteTemplateId { get; set; }
        public string TemplateName { get; set; }
        public string OriginalFileName { get; set; }
        public byte[] TemplateFile { get; set; }
        public bool Active { get; set; }
        public string ItemSheetName { get; set; }
        /// <summary>
        /// ItemFirstRow and ItemLastRow are both nullable, so either bound may be unset and callers
        /// must check HasValue before using them as a row range.
        /// </summary>
        public Nullable<int> ItemFirstRow { get; set; }
        public Nullable<int> ItemLastRow { get; set; }
        public string ItemGroupBy { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime CreateDate { get; set; }
        public Nullable<int> ModifiedBy { get; set; }
        public Nullable<System.DateTime> ModifiedDate { get; set; }
    
        public virtual ICollection<ExcelQuoteTemplateFields> Fields { get; set; }
        // Columns, links and values the data layer's callers use.
        [Key]
        public int MapToMergePartId { get; set; }
    }
}
