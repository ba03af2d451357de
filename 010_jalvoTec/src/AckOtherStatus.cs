/*
 * Plain data holder with no mapping attributes, carrying an acknowledgement number, order and line
 * ids, a quantity, a rejection flag and a status text.
 */
namespace jalvoTec
{
    public class AckOtherStatus
    {
        public int RejectedOtherId { get; set; }
        public string AckNo { get; set; }
        public int? Poid { get; set; }
        public int? ProjectPoitemId { get; set; }
        public decimal? AckQty { get; set; }
        public int? MfglineNumber { get; set; }
        public int UserId { get; set; }
        public short? Rejected { get; set; }
        public string Status { get; set; }    
    }
}
