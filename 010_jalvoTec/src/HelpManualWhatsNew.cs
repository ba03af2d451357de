/*
 * Plain data class pairing a HelpTopicId with a non-nullable ExpirationDate.
 */
using System;

namespace jalvoTec
{
    public class HelpManualWhatsNew
    {
        public int HelpManualWhatsNewTopicId
        { get; set; }
        public int HelpTopicId
        { get; set; }
        public DateTime ExpirationDate
        { get; set; }
    }
}
