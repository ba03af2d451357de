/*
 * Describes one custom field definition for a corporate division: name, label, module and entity
 * level, type, flags, sort order and tooltip, plus optional limits for text, integer and decimal
 * input and audit stamps. It has no logic, so nothing here checks that the limits suit FieldType.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMCustomFieldDetail : EMObject
    {
        #region Backing properties
        public int CorporateDivisionID { get; set; }
        public string FieldName { get; set; }
        public string FieldLabel { get; set; }
        public string Module { get; set; }
        public string EntityLevel { get; set; }
        public string FieldType { get; set; }
        public bool IsSystemField { get; set; }
        public bool IsRequired { get; set; }
        public bool IsActive { get; set; }
        public int SortOrder { get; set; }
        public string GroupName { get; set; }
        public bool HasToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public string ToolTipText { get; set; }
        /// <summary>
        /// A null leaves a limit unset. Nothing in this class keeps IntMinValue at or below
        /// IntMaxValue, or DecimalMinValue at or below DecimalMaxValue.
        /// </summary>
        public int? TextMaxLength { get; set; }
        public int? DecimalPrecision { get; set; }
        public decimal? DecimalMinValue { get; set; }
        public decimal? DecimalMaxValue { get; set; }
        public int? IntMinValue { get; set; }
        public int? IntMaxValue { get; set; }
        public int? CustomListID { get; set; }
        public DateTime CreateDate { get; set; }
        public int? CreateUserID { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int? ModifyUserID { get; set; }

        #endregion
    }
}
