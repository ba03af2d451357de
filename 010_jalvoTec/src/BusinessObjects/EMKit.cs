/*
 * Kit record, holding its category key, name, creator, creation date, an optional priority, and
 * navigation to its creator and parent category.
 */
using jalvoTec.BusinessObjects;
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMKit : EMObject
    {
        public int KitCategoryID { get; set; }

        public string KitName { get; set; }

        public int UserID { get; set; }

        public DateTime CreateDate { get; set; }

        public short? Priority { get; set; }

        // NAVIGATION
        public EMUser CreatedBy { get; set; }

        public EMKitCategory ParentCategory { get; set; }
    }
}
