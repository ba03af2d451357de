/*
 * Plain data class for a help topic with a caption, description, web link and image index;
 * HelpManualFolderId has the same name as the key of HelpManualFolders.
 */
using System;

namespace jalvoTec
{
    public class HelpManualTopics
    {
        public int HelpTopicId
        { get; set; }
        public string Topic
        { get; set; }
        public string TopicDescription
        { get; set; }
        public string WebLink
        { get; set; }
        public short ImageIndex
        { get; set; }
        public int HelpManualFolderId
        { get; set; }
        public DateTime CreateDate
        { get; set; }
    }
}
