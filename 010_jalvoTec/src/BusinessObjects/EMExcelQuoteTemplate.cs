/*
 * Describes an uploaded Excel quote template and converts it to and from the ExcelQuoteTemplates
 * entity. It holds the file bytes, an active flag, where item rows sit (sheet name, optional first
 * and last row, grouping key) and its field-to-cell mappings. The inbound conversion turns the
 * entity's Fields into a new list and wraps the creator id in a stub EMUser. The outbound
 * conversion appends each field to the entity's own collection and copies the creator id only when
 * a user is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace jalvoTec.BusinessObjects
{
    public class EMExcelQuoteTemplate : EMObject
    {
        public string Name { get; set; }
        public string OriginalFileName { get; set; }
        public byte[] TemplateFile { get; set; }
        public bool Active { get; set; }

        public string ItemSheetName {get; set; }
        /// <summary>
        /// ItemFirstRow and ItemLastRow are nullable and copied unchanged in both directions, so
        /// either bound may be absent.
        /// </summary>
        public int? ItemFirstRow { get; set; }

        public int? ItemLastRow { get; set; }

        public string ItemGroupBy { get; set; }

        /// <summary>
        /// Fields starts as an empty list, so a template with no mapped fields still has a usable
        /// collection.
        /// </summary>
        public List<EMExcelQuoteTemplateField> Fields { get; set; } = new List<EMExcelQuoteTemplateField>();
        public DateTime CreateDate { get; set; }
        public EMUser CreatedBy { get; set; }

        public static EMExcelQuoteTemplate ConvertBaseProperties(ExcelQuoteTemplates input)
        {
            EMExcelQuoteTemplate output = new EMExcelQuoteTemplate();
            output.ID = input.ExcelQuoteTemplateId;
            output.Name = input.TemplateName;
            output.OriginalFileName = input.OriginalFileName;
            // The byte array reference is assigned, not cloned, so the entity and this object
            // share the same template bytes.
            output.TemplateFile = input.TemplateFile;
            output.Active = input.Active;
            output.ItemSheetName = input.ItemSheetName;
            output.ItemFirstRow = input.ItemFirstRow;
            output.ItemLastRow = input.ItemLastRow;
            output.ItemGroupBy = input.ItemGroupBy;
            output.CreateDate = input.CreateDate;
            output.CreatedBy = new EMUser()
            {
                ID = input.CreatedBy
            };
            // When the entity has no Fields collection, the output keeps the empty list from its
            // initializer rather than null.
            if (input.Fields != null)
            {
                output.Fields = input.Fields.Select(EMExcelQuoteTemplateField.ConvertBaseProperties).ToList();
            }
            return output;
        }
        public static ExcelQuoteTemplates ConvertBaseProperties(EMExcelQuoteTemplate input)
        {
            ExcelQuoteTemplates output = new ExcelQuoteTemplates();
            output.ExcelQuoteTemplateId = input.ID;
            output.TemplateName = input.Name;
            output.OriginalFileName = input.OriginalFileName;
            output.TemplateFile = input.TemplateFile;
            output.Active = input.Active;
            output.ItemSheetName = input.ItemSheetName;
            output.ItemFirstRow = input.ItemFirstRow;
            output.ItemLastRow = input.ItemLastRow;
            output.ItemGroupBy = input.ItemGroupBy;
            output.CreateDate = input.CreateDate;
            if (input.CreatedBy != null)
            {
                output.CreatedBy = input.CreatedBy.ID;
            }
            if (input.Fields != null)
            {
                // Converted fields are added to the entity's existing Fields collection rather
                // than replacing it.
                foreach (EMExcelQuoteTemplateField field in input.Fields)
                {
                    output.Fields.Add(EMExcelQuoteTemplateField.ConvertBaseProperties(field));
                }
            }
            return output;
        }
    }
}
