/*
 * Plain data holder for a payment term set per corporate division. It carries a name, due days, an
 * active flag, a priority and three list id strings, and has no converter or behaviour of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace jalvoTec.BusinessObjects
{
    public class EMTerm : EMObject
    {
        public int CorporateDivisionDropDownID { get; set; }
        public int CorporateDivisionID { get; set; }
        public string Name { get; set; }
        public short? PaymentDueDays { get; set; }
        public bool Active { get; set; }
        public double Priority { get; set; }
        public string QBListID { get; set; }
        public string QBListIDQBO { get; set; }
        public string SelectedQBTermID { get; set; }
    }
}
