/*
 * Holds one logged failure of an outbound request. It keeps the user and division, the record and
 * parent involved, the error text, the last request and response, and trace, idempotency, status
 * and timing fields. ConvertBaseProperties builds it from the stored log row and converts the user
 * when it is loaded.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMQBErrorLog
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
        public string DetailedError { get; set; }
        public string LastRequest { get; set; }
        public string LastResponse { get; set; }
        public string TraceId { get; set; }
        public string IdempotencyKey { get; set; }
        public int? HttpStatus { get; set; }
        public int? DurationMs { get; set; }
        public string Outcome { get; set; }

        public EMUser User { get; set; }

        public static EMQBErrorLog ConvertBaseProperties(QBErrorLogs input)
        {
            // Column names differ in places: LogId becomes ID and CorporateDivision becomes
            // CorporateDivisionID; all other values are copied as they are, nulls included.
            EMQBErrorLog returnObject = new EMQBErrorLog()
            {
                ID = input.LogId,
                TimeStamp = input.TimeStamp,
                CorporateDivisionID = input.CorporateDivision,
                UserID = input.UserId,
                EMType = input.EMType,
                EMID = input.EMId,
                EMRefNo = input.EMRefNo,
                ParentType = input.ParentType,
                ProjectID = input.ProjectId,
                ProjectOrderID = input.ProjectOrderId,
                CompanyID = input.CompanyId,
                ServiceTicketID = input.ServiceTicketId,
                ServiceAgreementID = input.ServiceAgreementId,
                DetailedError = input.DetailedError,
                LastRequest = input.LastRequest,
                LastResponse = input.LastResponse,
                TraceId = input.TraceId,
                IdempotencyKey = input.IdempotencyKey,
                HttpStatus = input.HttpStatus,
                DurationMs = input.DurationMs,
                Outcome = input.Outcome
            };

            // User is converted only when the row's user was loaded; otherwise it stays null,
            // while UserID still holds the ID.
            if (input.User != null)
            {
                returnObject.User = EMUser.ConvertBaseProperties(input.User);
            }

            return returnObject;
        }
    }
}
