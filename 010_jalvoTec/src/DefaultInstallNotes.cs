/*
 * Defines a default note type with its type name, short-valued OnOff, Aging and Messages settings,
 * bool flags for which apps show it, and an optional drop-down list item id.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class DefaultInstallNotes
    {
        [Required]
        [StringLength(85)]
        public string NoteType { get; set; }
        public short OnOff { get; set; }
        public short Aging { get; set; }
        public short? Messages { get; set; }
        [Required]
        [StringLength(50)]
        public string TypeName { get; set; }
        [Key]
        public int DefaultNoteId { get; set; }
        public bool OnGoApp { get; set; }
        public bool OnCrewApp { get; set; }
        public bool OnPartnerApp { get; set; }
        public int? DropDownListItemId { get; set; }
    }
}
