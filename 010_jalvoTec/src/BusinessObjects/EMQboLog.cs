/*
 * Maps a QboLogs database row into the EMQboLog business object. It copies each column onto a
 * property, renaming LogId to ID and CorporateDivision to CorporateDivisionID, and converts the
 * linked user through EMUser's own conversion.
 */
using System;

namespace jalvoTec.BusinessObjects
{
    public class EMQboLog
    {
        public int ID { get; set; }
        public DateTime TimeStamp { get; set; }
        public int CorporateDivisionID { get; set; }
        public int UserID { get; set; }
        public string GenericError { get; set; }
        public string DetailedError { get; set; }
        public string LastRequest { get; set; }
        public string LastResponse { get; set; }
        public EMUser User { get; set; }

        public static EMQboLog ConvertBaseProperties(QboLogs input)
        {
            EMQboLog returnVal = new EMQboLog()
            {
                ID = input.LogId,
                TimeStamp = input.TimeStamp,
                CorporateDivisionID = input.CorporateDivision,
                UserID = input.UserId,
                GenericError = input.GenericError,
                DetailedError = input.DetailedError,
                LastRequest = input.LastRequest,
                LastResponse = input.LastResponse
            };

            // User stays null when the row has no linked user, so EMUser.ConvertBaseProperties is
            // never passed a null input.
            if(input.User != null)
            {
                returnVal.User = EMUser.ConvertBaseProperties(input.User);
            }
            return returnVal;
        }
    }
}
