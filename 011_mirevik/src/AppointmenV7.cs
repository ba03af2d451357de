using System;
using System.Linq;

namespace mirevik
{
    /// <summary>
    /// Class to store an Appointment from the front-end. This class does not intialize with a specific 
    /// AppointmentID, and does not retrieve the database information of the Appointment.
    /// </summary>
    public class AppointmenV7
    {
        /// <summary>
        /// Stores the Outlook GlobalAppointmentID for the appointment.
        /// </summary>
        public string OutlookID;

        /// <summary>
        /// Stores a specific Project ID for the Appointment.
        /// </summary>
        public int ProjID;

        /// <summary>
        /// Stores a specific HelpDesk ID for the Appoitment.
        /// </summary>
        public int HelpDeskID;

        /// <summary>
        /// Stores if the appointment has been confirmed or not.
        /// </summary>
        public bool Confirmed;

        /// <summary>
        /// Stores the MarketType for the Appointment.
        /// </summary>
        public string MarketType;

        /// <summary>
        /// Stores the EventID for the Appointment.
        /// </summary>
        public int EventID;

        /// <summary>
        /// Stores the SalesLeadID for the Appointment.
        /// </summary>
        public int SalesLeadID;

        /// <summary>
        /// Property that stores if the Appointment is set as Do Not Disturb.
        /// </summary>
        public bool DoNotDisturb;

        /// <summary>
        /// Stores if the Appointment is Away From the Office (vs. online).
        /// </summary>
        public bool AwayFromOffice;

        /// <summary>
        /// Stores the Original Event ID if this is an Event.
        /// </summary>
        public int OriginalEventID;

        /// <summary>
        /// Stores the Corporate Division ID for this Appointment.
        /// </summary>
        public int CorporateDivisionID;

        /// <summary>
        /// Stores the EventLocationID for this Appointment.
        /// </summary>
        public int EventLocationID;

        /// <summary>
        /// Stores if the Appointment has been completed.
        /// </summary>
        public bool Completed;

        /// <summary>
        /// Stores the Completed Date for the Appointment.
        /// </summary>
        public DateTime CompletedDate;

        /// <summary>
        /// Stores the EventTypeFor the Event.
        /// </summary>
        public string EventType;

        /// <summary>
        /// Stores if the Sync Outlook field is checked for the Appointment in emanage.
        /// </summary>
        public bool SyncOutlook;

        /// <summary>
        /// Stores the Results for the Appointment.
        /// </summary>
        public string Results;

        /// <summary>
        /// Stores the Percentage Complete if this is V5 AdvancedPM.
        /// </summary>
        public decimal PercentComplete;

        /// <summary>
        /// Stores the Subject for the Appointment.
        /// </summary>
        public string Subject;

        /// <summary>
        /// Stores the Description for the Appointment.
        /// </summary>
        public string Description;

        /// <summary>
        /// Stores an appointment- or event- specific Attendee list (comma-separated).
        /// </summary>
        public string AttendeeString;

        /// <summary>
        /// Stores a comma-separated list of ContactID for Attendees.
        /// </summary>
        public string AttendeeQryString;

        /// <summary>
        /// Stores what the lead-time goes to in emanage.
        /// </summary>
        public string LeadTime;

        /// <summary>
        /// Stores the ID of a Google Calendar event.
        /// </summary>
        public string GoogleEventID;

        /// <summary>
        /// Stoes the EventTimeID if set.
        /// </summary>
        public int EventTimeID;

        #region Constructors
        /// <summary>
        /// Standard empty constructor.
        /// </summary>
        public AppointmenV7()
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method that adds a new attendee to the string used for calls to the stored procedure
        /// when this record is updated.
        /// </summary>
        /// <param name="eContactID">int of the EntityContactID to add.</param>
        public void AddAttendee(int eContactID)
        {
            // if the string is already empty
            if (string.IsNullOrEmpty(AttendeeQryString))
            {
                // don't add anything but the EntityContactID
                AttendeeQryString = eContactID.ToString();
            }
            // if the string is not already empty
            else
            {
                // add a comma and the next entityContact ID to the list
                AttendeeQryString = AttendeeQryString + "," + eContactID.ToString();
            }
        }

        #endregion
    }
}
