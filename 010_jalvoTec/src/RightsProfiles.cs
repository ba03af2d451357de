/*
 * Defines a named rights profile with an owner, creation time and stored toolbar layout.
 * ToolBarLayout maps to the SQL Server image column type as raw bytes, and IsXML is a nullable
 * short flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

#pragma warning disable CS1591

namespace jalvoTec
{
    // RightsProfile
    public class RightsProfiles 
    {
        [Key]
        public int RightsProfileId { get; set; } // RightsProfileID (Primary key)

        [Required]
        [StringLength(255)]
        public string RightsProfileName { get; set; } // RightsProfileName

        [Column(TypeName = "datetime")]
        public DateTime CreateDate { get; set; } // CreateDate

        public int UserID { get; set; } // UserID

        [Column(TypeName = "image")]
        public byte[] ToolBarLayout { get; set; } // toolBarLayout

        public short? IsXML { get; set; } // isXML
    }
}
