/*
 * Maps a numbered part line under a ProjectPoitemsAckQty record. The line holds spec part text and
 * its ordered, shipped and received quantities, and AckQtyParts_ZalvovexCartons rows link back to
 * it through their Part navigation.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectPOItemsAckQtyParts
    {
        #region Navigation Properties
        [ForeignKey(nameof(POAckItemID))]
        public ProjectPoitemsAckQty ParentItem { get; set; }
        /// <summary>
        /// Pairs with AckQtyParts_ZalvovexCartons.Part.
        /// </summary>
        [InverseProperty(nameof(AckQtyParts_ZalvovexCartons.Part))]
        public List<AckQtyParts_ZalvovexCartons> Cartons { get; set; }
        #endregion
        #region Properties

        /// <summary>
        /// AckPartID, POAckItemID and ChildLineNumber each carry [Key], so all three take part in
        /// the key. POAckItemID is also the foreign key behind ParentItem.
        /// </summary>
        [Key]
        public int AckPartID { get; set; }
        [Key]
        public int POAckItemID { get; set; }
        [Key]
        public int ChildLineNumber { get; set; }
        [StringLength(128)]
        public string SpecPartNumber { get; set; }
        [StringLength(256)]
        public string SpecPartDescription { get; set; }
        /// <summary>
        /// Quantities are double, so fractional amounts are allowed. Each Shipped or Received flag
        /// is a separate column from its quantity, so a writer must set each flag and its quantity
        /// together.
        /// </summary>
        public double Quantity { get; set; }
        public bool Shipped { get; set; }
        public double ShippedQty { get; set; }
        public bool Received { get; set; }
        public double ReceivedQty { get; set; }


        #endregion

    }
}
