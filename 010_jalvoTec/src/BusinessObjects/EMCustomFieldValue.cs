/*
 * Holds the stored value of one custom field for one entity, located by CustomFieldID, Module,
 * EntityLevel and EntityID. Separate nullable slots carry bool, text, integer, decimal and date
 * values, and the class does not enforce which of them is filled.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMCustomFieldValue : EMObject
    {
        public int CorporateDivisionID { get; set; }
        public int CustomFieldID { get; set; }
        public string Module { get; set; }
        public string EntityLevel { get; set; }
        public int EntityID { get; set; }
        public bool? BoolValue { get; set; }
        public string TextValue { get; set; }
        public int? IntValue { get; set; }
        public decimal? DecimalValue { get; set; }
        public DateTime? DateValue { get; set; }
        public string DropDownListText { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUserID { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int? ModifyUserID { get; set; }
    }
}
