/*
 * Plain data class for a folder node; ParentId is nullable, so a folder can have no parent.
 */
using System;

namespace jalvoTec
{
    public class HelpManualFolders
    {
        public int HelpManualFolderId
        { get; set; }
        public string FolderCaption
        { get; set; }
        public DateTime CreateDate
        { get; set; }
        public int? ParentId
        { get; set; }
        public short TreeLevel
        { get; set; }
    }
}
