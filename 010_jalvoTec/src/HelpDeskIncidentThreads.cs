/*
 * Plain data class for one thread entry on an incident: who wrote it and when, its parent entry,
 * and free-text symptoms, causes, resolution and comments.
 */
using System;

namespace jalvoTec
{
    public class HelpDeskIncidentThreads
    {
        public int HelpDeskIncidentThreadId
        { get; set; }
        public int HelpDeskIncidentId
        { get; set; }
        public int ParentId
        { get; set; }
        public int UserId
        { get; set; }
        public DateTime CreateDate
        { get; set; }
        /// <summary>
        /// Nullable, unlike CreateDate, so an entry can exist without an end time.
        /// </summary>
        public DateTime? ThreadEnd
        { get; set; }
        public short MainThread
        { get; set; }
        public string ThreadType
        { get; set; }
        public short FinalResolution
        { get; set; }
        public string Symptoms
        { get; set; }
        public string Causes
        { get; set; }
        public string Resolution
        { get; set; }
        public string Comments
        { get; set; }
    }
}
