/*
 * Maps one logged change to a project BOM item. It links to the project, BOM, BOM item, phase and
 * option through five nullable keys, and also stores the BOM, phase and option names as text. The
 * changed column is described by key, caption and data type, with before and after values kept as
 * strings of up to 2000 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ProjectBOMItemChangesHistory
    {
        [ForeignKey("BOMItemId")]
        public ProjectBomitems BOMPart { get; set; }
        [ForeignKey("ProjectOptionId")]
        public ProjectOptions Option { get; set; }
        [ForeignKey("ProjectPhaseId")]
        public ProjectPhases Phase { get; set; }
        [ForeignKey("ProjectBOMId")]
        public ProjectBom BOM { get; set; }
        [ForeignKey("ProjectId")]
        public Projects Project { get; set; }

        [Key]
        public int BOMItemChangeHistoryId { get; set; }
        public int? ProjectId { get; set; }
        public int? BOMItemId { get; set; }
        public int? ProjectBOMId { get; set; }
        public int? ProjectPhaseId { get; set; }
        public int? ProjectOptionId { get; set; }
        [StringLength(128)]
        public string BOMName { get; set; }
        [StringLength(255)]
        public string PhaseName { get; set; }
        [StringLength(255)]
        public string OptionName { get; set; }
        /// <summary>
        /// UserID has no navigation, while ChangeMadBy holds a name string of up to 50 characters.
        /// </summary>
        public int? UserID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? CreateDate { get; set; }
        [StringLength(500)]
        public string ChangeMade { get; set; }
        [StringLength(50)]
        public string ChangeMadBy { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? ChangeDate { get; set; }
        [StringLength(125)]
        public string ChangeColumnKey { get; set; }
        [StringLength(125)]
        public string ChangeColumnCaption { get; set; }
        [StringLength(125)]
        public string ChangeColumnDataType { get; set; }
        /// <summary>
        /// Both values are strings, so a number or date must be written as text to be stored here.
        /// </summary>
        [StringLength(2000)]
        public string ChangedFromValue { get; set; }
        [StringLength(2000)]
        public string ChangedToValue { get; set; }
        public bool BetaBOM { get; set; }
    }
}
