/*
 * Holds one part line of a vendor acknowledgement item, with its quantities, shipped and received
 * state and the cartons it was packed in. The constructor starts Cartons as an empty list, so
 * AddCartons can check and append without a null test. AddCartons also sets each new carton's Part
 * back-reference, which keeps the two sides of the link in step.
 */
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    public class EMAcknowledgementItemPart : EMObject
    {
        public int POAckItemID { get; set; }
        public int ChildLineNumber { get; set; }
        public string SpecPartNumber { get; set; }
        public string SpecPartDescription { get; set; }
        public double Quantity { get; set; }
        public bool Shipped { get; set; }
        public double ShippedQty { get; set; }
        public bool Received { get; set; }
        public double ReceivedQty { get; set; }
        public EMVendorAcknowledgementItem AckItem { get; set; }
        public List<EMAckPartZalvovexCarton> Cartons { get; set; }
        public EMAcknowledgementItemPart() : base() 
        {
            Cartons = new List<EMAckPartZalvovexCarton>();
        }

        /// <summary>Adds the cartons not already held (by ID), each pointing back to this part.</summary>
        public void AddCartons(IEnumerable<EMAckPartZalvovexCarton> cartons)
        {
            foreach (var carton in cartons)
            {
                // Each added carton joins Cartons before the next one is checked, so a repeated ID
                // inside the same input batch is skipped too: IDs 7, 7, 9 give two new cartons.
                if (Cartons.Any(c => c.ID == carton.ID)) continue;
                carton.Part = this;
                Cartons.Add(carton);
            }
        }
    }
}
