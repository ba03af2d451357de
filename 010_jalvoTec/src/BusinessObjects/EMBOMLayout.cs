/*
 * Describes a saved BOM layout by its name, creator ID and dates. The layout itself is kept as a
 * byte array. Flags set company-wide default, public visibility and whether it is the current
 * user's default.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// A named, saved BOM column layout.
    /// </summary>
    public class EMBOMLayout : EMObject
    {
        public int CreatedById { get; set; }
        public string LayoutName { get; set; }
        public byte[] LayoutBytes { get; set; }
        public bool IsCompanyDefault { get; set; }
        public bool IsPublic { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime? ModifyDate { get; set; }
        public bool ThisUsersDefault { get; set; }
    }
}
