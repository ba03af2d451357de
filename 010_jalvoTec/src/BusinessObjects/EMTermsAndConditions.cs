/*
 * Holds a terms-and-conditions definition with its stored document bytes and creator, and maps it
 * to and from a TandCdefinitions record. Loading comes in two forms: one copies the document, and
 * the other leaves Document null. Saving records the creator only as UserId.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMTermsAndConditions : EMObject
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string OriginalPath { get; set; }
        public DateTime CreateDate { get; set; }
        public byte[] Document { get; set; }
        public EMUser CreatedBy { get; set; }

        /// <summary>
        /// Copies every field, including the document bytes. The creator is converted only when the
        /// record has one.
        /// </summary>
        public static EMTermsAndConditions ConvertBaseProperties(TandCdefinitions input)
        {
            EMTermsAndConditions newTermsAndConditions = new EMTermsAndConditions();
            newTermsAndConditions.ID = input.PredefinedTermsConditionsId;
            newTermsAndConditions.Name = input.TandCname;
            newTermsAndConditions.Description = input.TandCdescription;
            newTermsAndConditions.OriginalPath = input.TandCoriginalPath;
            newTermsAndConditions.CreateDate = input.CreateDate;
            newTermsAndConditions.Document = input.TandCdocument;
            if(input.CreatedBy != null)
            {
                newTermsAndConditions.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            return newTermsAndConditions;
        }

        /// <summary>
        /// Builds a new record, and with no CreatedBy, UserId keeps its default. An object loaded
        /// without its document has Document set to null, and this method writes that null into
        /// TandCdocument.
        /// </summary>
        public static TandCdefinitions ConvertBaseProperties(EMTermsAndConditions input)
        {
            TandCdefinitions newTermsDefinition = new TandCdefinitions();
            newTermsDefinition.PredefinedTermsConditionsId = input.ID;
            newTermsDefinition.TandCname = input.Name;
            newTermsDefinition.TandCdescription = input.Description;
            newTermsDefinition.TandCoriginalPath = input.OriginalPath;
            newTermsDefinition.CreateDate = input.CreateDate;
            newTermsDefinition.TandCdocument = input.Document;
            if(input.CreatedBy != null)
            {
                newTermsDefinition.UserId = input.CreatedBy.ID;
            }
            return newTermsDefinition;
        }
        /// <summary>
        /// Works like ConvertBaseProperties except that TandCdocument is never read, so Document
        /// stays null.
        /// </summary>
        public static EMTermsAndConditions ConvertBasePropertiesWithoutDocument(TandCdefinitions input)
        {
            EMTermsAndConditions newTermsAndConditions = new EMTermsAndConditions();
            newTermsAndConditions.ID = input.PredefinedTermsConditionsId;
            newTermsAndConditions.Name = input.TandCname;
            newTermsAndConditions.Description = input.TandCdescription;
            newTermsAndConditions.OriginalPath = input.TandCoriginalPath;
            newTermsAndConditions.CreateDate = input.CreateDate;
            if (input.CreatedBy != null)
            {
                newTermsAndConditions.CreatedBy = EMUser.ConvertBaseProperties(input.CreatedBy);
            }
            return newTermsAndConditions;
        }
    }
}
