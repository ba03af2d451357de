/*
 * Plain data class for a help request: contact details, subject, question, answer, optional error
 * text and screenshot, and timing and status fields. Apart from HelpRequestId and CreateDate,
 * every value-type field is nullable, so each of those can be left unset.
 */
using System;

namespace jalvoTec
{
    public class HelpRequests
    {
        public int HelpRequestId { get; set; }
        public string UserName { get; set; }
        public string CompanyName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public DateTime CreateDate { get; set; }
        public int? ExpectedTime { get; set; }
        public string MeetNowId { get; set; }
        public short? ReadyToConnect { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int? UserId { get; set; }
        public short? SendBack { get; set; }
        public DateTime? ViewedOn { get; set; }
        public string Priority { get; set; }
        public string HelpType { get; set; }
        public short? IncludeInKb { get; set; }
        public string ContactVia { get; set; }
        public short? ContactMe { get; set; }
        public short? Answered { get; set; }
        public string Subject { get; set; }
        public string Question { get; set; }
        public string ErrorMessage { get; set; }
        public string Answer { get; set; }
        /// <summary>
        /// Raw image bytes kept inline in the row; the array can be null or empty.
        /// </summary>
        public Byte[] ScreenShot { get; set; }
        public int? HandledBy { get; set; }
    }
}
