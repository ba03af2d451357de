/*
 * Maps a carton keyed by the string HUID of up to 18 characters, listing its part rows whose
 * Carton link points back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class ZalvovexCartons
    {
        [InverseProperty("Carton")]
        public List<AckQtyParts_ZalvovexCartons> Parts { get; set; }

        public Int32 Code { get; set; }
        [Key]
        [StringLength(18)]
        public string HUID { get; set; }
        /// <summary>
        /// A required string of up to 30 characters, not a System.Guid.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string GUID { get; set; }
        public bool Received { get; set; }
    }
}
