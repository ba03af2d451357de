/*
 * Entity keyed by ProjectId, so each project has at most one row. It holds four net amounts, three
 * monthly percents, a product and a lead source.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class TelleVanForecastValues
    {
        [Key]
        public int ProjectId
        { get; set; }
        /// <summary>
        /// All seven decimals here map to decimal(18, 2): up to 16 digits before the point and 2
        /// after. A percent like 33.33 fits, while 33.333 is stored with only two decimal places.
        /// </summary>
        [Column(TypeName = "decimal(18, 2)")]
        public decimal SSNET
        { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal HCNet
        { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal AmscorNet
        { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal OtherNet
        { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Month1Percent
        { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Month2Percent
        { get; set; }
        [Column(TypeName = "decimal(18, 2)")]
        public decimal Month3Percent
        { get; set; }
        public string Product
        { get; set; }
        public string LeadSource
        { get; set; }
    }
}
