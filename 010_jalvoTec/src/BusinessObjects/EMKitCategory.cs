/*
 * Kit category holding name, creator, date, optional parent category key and priority, plus its
 * creator and child kits.
 */
using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMKitCategory : EMObject
    {
        public string Name { get; set; }

        public int UserId { get; set; }

        public DateTime CreateDate { get; set; }

        public int? Parent { get; set; }

        public short? Priority { get; set; }

        // NAVIGATION

        public EMUser CreatedBy { get; set; }

        public List<EMKit> ChildKits { get; set; }
    }
}
