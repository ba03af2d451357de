/*
 * Describes one saved grid layout owned by a user. Attributes map the id properties to
 * GridLayoutID and UserID and cap GridName and Name at 150 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec.Models
{
    public class GridLayout
    {
        [Key]
        [Column("GridLayoutID")]
        public int GridLayoutId { get; set; }
        [Required]
        [StringLength(150)]
        public string GridName { get; set; }
        [Column("UserID")]
        public int UserId { get; set; }
        [Required]
        [StringLength(150)]
        public string Name { get; set; }
        public short Pub {  get; set; }
        [Column(TypeName = "datetime")]
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// Layout is required raw bytes in an image-typed column, and IsXml is nullable, so null
        /// leaves the byte format unstated.
        /// </summary>
        [Required]
        [Column(TypeName = "image")]
        public byte[] Layout { get; set; }
        public short? Companydefault { get; set; }
        [Column("IsXML")]
        public bool? IsXml { get; set; }

    }
}
