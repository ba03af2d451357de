/*
 * Holds one logged success of an outbound request, with the same record, trace and timing fields
 * as the error log but no error text or response. ConvertBaseProperties builds it from the stored
 * row and converts the user when loaded.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMQBSuccessLog
    {
        public int ID { get; set; }
        public DateTime TimeStamp { get; set; }
        public int CorporateDivisionID { get; set; }
        public int UserID { get; set; }
        public string EMType { get; set; }
        public int? EMID { get; set; }
        public string EMRefNo { get; set; }
        public string ParentType { get; set; }
        public int? ProjectID { get; set; }
        public int? ProjectOrderID { get; set; }
        public int? CompanyID { get; set; }
        public int? ServiceTicketID { get; set; }
        public int? ServiceAgreementID { get; set; }
        public string LastRequest { get; set; }
        public string TraceId { get; set; }
        public string IdempotencyKey { get; set; }
        public int? HttpStatus { get; set; }
        public int? DurationMs { get; set; }
        public string Outcome { get; set; }

        public EMUser User { get; set; }

        public static EMQBSuccessLog ConvertBaseProperties(QBSuccessLogs input)
        {
            // LogId becomes ID and CorporateDivision becomes CorporateDivisionID; the rest copy
            // over unchanged.
            EMQBSuccessLog returnObject = new EMQBSuccessLog
            {
                ID = input.LogId, TimeStamp = input.TimeStamp, CorporateDivisionID = input.CorporateDivision,
                UserID = input.UserId, EMType = input.EMType, EMID = input.EMId, EMRefNo = input.EMRefNo,
                ParentType = input.ParentType, ProjectID = input.ProjectId, ProjectOrderID = input.ProjectOrderId,
                CompanyID = input.CompanyId, ServiceTicketID = input.ServiceTicketId,
                ServiceAgreementID = input.ServiceAgreementId,
                LastRequest = input.LastRequest, TraceId = input.TraceId,
                IdempotencyKey = input.IdempotencyKey,
                HttpStatus = input.HttpStatus, DurationMs = input.DurationMs, Outcome = input.Outcome
            };

            // Without a loaded user row, User stays null and only UserID identifies the user.
            if (input.User != null)
            {
                returnObject.User = EMUser.ConvertBaseProperties(input.User);
            }

            return returnObject;
        }
    }
}
