/*
 * Holds a salesperson's monthly goal for a division, with money-typed goal amounts and the month
 * kept as date, name, number and year.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class SalesGoals
    {
        [Key]
        public int SalesGoalId { get; set; }
        [Required]
        [StringLength(85)]
        public string Salesperson { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime GoalDate { get; set; }
        [Required]
        [StringLength(18)]
        public string MonthName { get; set; }
        /// <summary>
        /// MonthName, MonthNumber and YearNumber are stored beside GoalDate, and nothing here
        /// derives one from another.
        /// </summary>
        public int MonthNumber { get; set; }
        public int YearNumber { get; set; }
        [Column(TypeName = "money")]
        public decimal Goal { get; set; }
        [Required]
        [StringLength(85)]
        public string Division { get; set; }
        [Column(TypeName = "money")]
        public decimal? OppGoal { get; set; }
        public int? Quarter { get; set; }
        /// <summary>
        /// ProfitGoal has no money column type, unlike Goal and OppGoal.
        /// </summary>
        public decimal? ProfitGoal { get; set; }
    }
}
