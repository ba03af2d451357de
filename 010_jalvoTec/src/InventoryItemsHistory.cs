using System;
using jalvoTec.BusinessObjects;


namespace jalvoTec
{
    /// <summary>
    /// InventoryItemsHistory -- records a move of an inventory part from one location to another.
    /// </summary>
    public class InventoryItemsHistory
    {
        /// <summary>
        /// MovedFrom and MovedTo are free text, not location keys, so the shown code checks no
        /// values.
        /// </summary>
        public int InventoryItemsHistoryId { get; set; }
        public int PartId { get; set; }
        public string MovedFrom { get; set; }
        public string MovedTo { get; set; }
        /// <summary>
        /// Date of the move, not of row insertion.
        /// </summary>
        public DateTime MoveDate { get; set; }
    }
}
