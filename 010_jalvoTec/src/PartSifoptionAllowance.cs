using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    // For adding catalogue parts to an order: the allowance amount of a part's SIF option.
    public class PartSifoptionAllowance
    {
        [Key]
        public int AllowanceId { get; set; }
        public decimal? AllowanceAmount { get; set; }
    }
}
