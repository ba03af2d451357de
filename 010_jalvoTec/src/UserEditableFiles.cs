/*
 * Entity holding, for a UserId and a file extension, two short fields for saving new files and
 * modifying them, plus a grantor id and grant date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserEditableFiles
    {
        [Key]
        public int FileExtEditId
        { get; set; }
        public int UserId
        { get; set; }
        public string Extension
        { get; set; }
        public short AllowSaveNew
        { get; set; }
        public short AllowModify
        { get; set; }
        public int? ModifyGrantedBy
        { get; set; }
        /// <summary>
        /// Nullable, like ModifyGrantedBy, so a row can exist with no grant recorded.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? GrantedDate { get; set; }
    }
}
