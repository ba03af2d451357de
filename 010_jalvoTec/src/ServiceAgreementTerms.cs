/*
 * Plain data class with two text fields capped at 500 characters, of which only iex2 is required,
 * and a short LTO.
 */
using System.ComponentModel.DataAnnotations;

namespace jalvoTec
{
    public class ServiceAgreementTerms
    {
        [Required]
        [StringLength(500)]
        public string iex2
        { get; set; }

        public short LTO
        { get; set; }

        [StringLength(500)]
        public string iex3
        { get; set; }
    }
}
