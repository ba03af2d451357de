/*
 * Plain data class recording that a user id viewed the record with id Hdid at a given time.
 */
using System;

namespace jalvoTec
{
    public class HelpDeskIncidentViewingHistory
    {

        public int HelpDeskIncidentHistoryId
        { get; set; }
        public int Hdid
        { get; set; }
        public int UserId
        { get; set; }
        public DateTime CreateDate
        { get; set; }
    }
}
