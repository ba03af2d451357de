/*
 * Entity for one user's settings on one tab. TabId shares its name with the key of UserTabNames,
 * and the row adds an on short, a priority and an optional DaysAdvance.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace jalvoTec
{
    public class UserTabConfig
    {
        [Key]
        public int TodayConfigId
        { get; set; }
        public int UserId
        { get; set; }
        public int TabId
        { get; set; }
        public short TabOn
        { get; set; }
        public short TabPriority
        { get; set; }
        public int? DaysAdvance
        { get; set; }
    }
}
