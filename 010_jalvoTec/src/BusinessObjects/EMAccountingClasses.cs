/*
 * Holds an accounting class record as a business object and builds it from the AccountingClasses
 * data model. ConvertBaseProperties works one way only: it copies each field across, maps the
 * model's ClassId onto the inherited ID, and trims only the full name.
 */
using System;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;

namespace jalvoTec.BusinessObjects
{
    public class EMAccountingClasses : EMObject
    {
        public string ClassFullName { get; set; }
        public string ClassName { get; set; }
        public string ClassListId { get; set; }
        public string ClassParentRef { get; set; }
        public short? IsActive { get; set; }
        public string SubLevel { get; set; }
        public string ClassType { get; set; }
        public bool? UseInEmanage { get; set; }
        public int? CorporateDivisionId { get; set; }
        public string ClassListIDQBO { get; set; }

        public EMAccountingClasses() { }
        /// <summary>
        /// Returns null for a null model, so callers can pass an optional model straight through.
        /// ClassFullName must be non-null on the model because Trim is called on it without a
        /// check. Every other field is copied as it is.
        /// </summary>
        public static EMAccountingClasses ConvertBaseProperties(AccountingClasses input)
        {
            if (input == null)
                return null;

            return new EMAccountingClasses()
            {
                ID = input.ClassId,
                ClassFullName = input.ClassFullName.Trim(),
                ClassName = input.ClassName,
                ClassListId = input.ClassListId,
                ClassParentRef = input.ClassParentRef,
                IsActive = input.IsActive,
                SubLevel = input.SubLevel,
                ClassType = input.ClassType,
                UseInEmanage = input.UseInEmanage,
                CorporateDivisionId = input.CorporateDivisionId,
                ClassListIDQBO = input.ClassListIDQBO
            };
        }
    }
}
