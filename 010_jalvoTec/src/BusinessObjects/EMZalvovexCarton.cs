using System;
using System.Collections.Generic;

namespace jalvoTec.BusinessObjects
{
    /// <summary>
    /// Describes a cartonized part 
    /// </summary>
    public class EMAckPartZalvovexCarton : EMObject
    {
        public int AckPartID { get; set; }
        public string HUID { get; set; }
        public double Quantity { get; set; }
        public EMAcknowledgementItemPart Part { get; set; }
        public EMZalvovexCarton Carton { get; set; }
    }

    /// <summary>
    /// Describes a cartonized part
    /// </summary>
    public class EMZalvovexCarton : EMObject
    {
        /// <summary>
        /// HUID is also the field that links carton rows to parts in EMAckPartZalvovexCarton.
        /// </summary>
        public string HUID { get; set; }
        public int Code { get; set; }
        public string GUID { get; set; }
        public bool Received { get; set; }
        public List<EMAckPartZalvovexCarton> Parts { get; set; }

        public EMZalvovexCarton() : base() 
        {
            Parts = new List<EMAckPartZalvovexCarton>();
        }

        /// <summary>
        /// Sets the back-reference before adding the part. The part's own Part link and AckPartID
        /// are left untouched.
        /// </summary>
        public void AddPart(EMAckPartZalvovexCarton carton)
        {
            carton.Carton = this;
            Parts.Add(carton);
        }

        /// <summary>
        /// Same as calling AddPart for each item; duplicates are not filtered out and a null list
        /// throws.
        /// </summary>
        public void AddParts(List<EMAckPartZalvovexCarton> parts)
        {
            foreach (EMAckPartZalvovexCarton item in parts)
            {
                item.Carton = this;
                Parts.Add(item);
            }
        }
        // Values the data layer's callers use.
        public string ACKNumber { get; set; }
        public string ChildLineNumber { get; set; }
        public string Location { get; set; }
        public string PONumber { get; set; }
        public decimal Quantity { get; set; }
        public DateTime ShipDate { get; set; }
    }
}
