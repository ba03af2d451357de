/*
 * Maps a named customer type filter and its filter character of at most three characters, with the
 * creating user id and date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class CustomerTypeFilters
    {
        [Key]
        public int CustomerTypeFilterID { get; set; }
        [Required]
        [StringLength(85)]
        public string CustomerTypeFilter { get; set; }
        /// <summary>
        /// Required rejects an empty string in validation as well as null.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string FilterCharacter { get; set; }
        public int UserID { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; }
    }
}
