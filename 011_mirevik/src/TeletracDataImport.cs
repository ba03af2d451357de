/*
 * Pulls vehicle message events from a remote XML gateway, stores the ones not seen before in a
 * local event table, and then turns one message type into time entries on installer and
 * service-technician schedule rows. The constructor loads the account, user name and password from
 * a login table, and ImportTeletracDataRecords contacts the gateway only if that load found a row.
 * The import phase skips events whose ObjectID is already stored, inserts the rest, and counts
 * them in Functions.teletracCount. The processing phase reads unprocessed rows of that message
 * type and parses their five-token message text. It finds or creates the matching schedule
 * assignment over a second connection, writes the event time into it, and flags the event row
 * processed so later calls skip it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Microsoft.VisualBasic;
using mirevik.net.teletrac.xmlgateway;

namespace mirevik
{
    /// <summary>
    /// Holds only the gateway credentials, read once at construction. Each
    /// ImportTeletracDataRecords call opens its own connections and closes them at the end of a
    /// normal run, so one instance can be called repeatedly. Each call handles only events not yet
    /// stored, plus stored events not yet marked processed.
    /// </summary>
    public class TeletracDataImport
    {
        /// <summary>
        /// Stays null until the constructor finds a login row. ImportTeletracDataRecords tests this
        /// field alone to decide whether to contact the gateway and run either phase.
        /// </summary>
        private string AccountNum;
        /// <summary>
        /// Set only in the same branch as AccountNum, so the three credential fields are either all
        /// loaded together or all left null.
        /// </summary>
        private string UserName;
        /// <summary>
        /// Holds the result of Functions.strKey.Decrypt applied to the stored password column, so
        /// the gateway receives that result rather than the column's raw text.
        /// </summary>
        private string Password;
        /// <summary>
        /// Reads the login table with CommandBehavior.SingleRow, so only the first row returned is
        /// used and any further rows are ignored. With no row at all, the three fields stay null
        /// and a later import call skips the gateway.
        /// </summary>
        public TeletracDataImport()
        {
            SqlConnection myADOConn = new SqlConnection(Functions.ADONet);
            SqlCommand myADOCommand = new SqlCommand("", myADOConn);
            myADOConn.Open();
            myADOCommand.CommandText = "Select * from TeletracLoginInfo";
            SqlDataReader rs = myADOCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (rs.Read())
            {
                AccountNum = Convert.ToString(rs["TeletracAccount"]);
                UserName = Convert.ToString(rs["TeletracUserName"]);
                Password = Functions.strKey.Decrypt(Convert.ToString(rs["TeletracUserPassword"]));
            }
            rs.Close();
            myADOConn.Close();

        }
        /// <summary>
        /// Runs two phases in one call: first download and insert new events, then apply stored,
        /// unprocessed events to schedule rows. The second phase reads the table the first phase
        /// writes, so events inserted now are applied in the same call. When AccountNum is null,
        /// the method only opens and closes a connection.
        /// </summary>
        public void ImportTeletracDataRecords()
        {
            SqlConnection myADOConn = new SqlConnection(Functions.ADONet);
            SqlCommand myADOCommand = new SqlCommand("", myADOConn);
            myADOConn.Open();
            TeletracXMLGateway myGateway = new TeletracXMLGateway();
            // Both phases sit inside this check, so without credentials neither new events nor
            // previously stored unprocessed rows are handled.
            if (AccountNum != null)
            {
                // Requests message events with the stored credentials, an empty string and 0 as
                // the last two arguments. The MessageEvents array of the result drives the insert
                // loop below.
                var response = myGateway.GetMessageEventsByVehicles(AccountNum, UserName, Password, "", 0) ;
                var msgEvent = response.MessageEvents;
                // Reset before the null check, so a call that returns no events leaves the counter
                // at 0 rather than at the previous call's total. By the end of the loop it equals
                // the number of rows inserted by this call.
                Functions.teletracCount = 0;
                // A null array skips the insert loop and the second gateway call. The processing
                // phase below still runs, over any rows left unprocessed earlier.
                if (msgEvent != null)
                {
                    int count = msgEvent.Length;
                    // Writes the number of events received to standard output; duplicates that
                    // will be skipped are included in this number.
                    Console.WriteLine(count);
                    for (int i = 0; i < count; i++)
                    {
                        // Duplicates are detected by ObjectID alone: an event is inserted only
                        // when no stored row carries the same value. A null ObjectId is both
                        // checked and stored as an empty string. So once one such event is stored,
                        // every later event without an ObjectId is skipped.
                        myADOCommand.CommandText = "Select Count(TeletracDataID) from TeletracData where ObjectID = @CheckObjectID";
                        myADOCommand.Parameters.AddWithValue("@CheckObjectID", msgEvent[i].ObjectId ?? "");
                        object existingCount = myADOCommand.ExecuteScalar();
                        // The same command object serves the count, the insert and the next
                        // iteration, so its parameters are cleared after each execution. Leaving
                        // @CheckObjectID attached would carry it into the next statement run on
                        // this command.
                        myADOCommand.Parameters.Clear();
                        // ExecuteScalar returns the COUNT result, which is 0 only for an unseen
                        // ObjectID. For example, if two stored rows already carry the ID, the
                        // value is 2 and the event is skipped without being counted.
                        if (Convert.ToInt32(existingCount) == 0)
                        {
                            // Every column value is supplied as a named parameter, and parameters
                            // are matched by name, so the order in which they are added below need
                            // not follow the column list. Missing text fields are stored as empty
                            // strings. Only Odometer and the three date fields are written as
                            // database NULL when absent.
                            myADOCommand.CommandText =
                                "Insert TeletracData (MessageCommand, VehicleName, MessageID, MessageData, Odometer, ConditionID, ConditionName, StatusAbbr, EventDateTime, Latitude, Longitude, StreetAddress, CrossStreetName, City, State, ZipCode, Speed, Heading, Manifest, TrailerID1, TrailerID2, ObjectID, Fuel, Comments, HosEditTime, HosEditType, HosEditTypeSpecified, HosStatus, HosStatusSpecified, NewEventDateTime, NewHosStatus, NewHosStatusSpecified, NewManifest, NewTrailerId1, Requested, TUser, UserID) VALUES(@MessageCommand, @VehicleName, @MessageID, @MessageData, @Odometer, @ConditionID, @ConditionName, @StatusAbbr, @EventDateTime, @Latitude, @Longitude, @StreetAddress, @CrossStreetName, @City, @State, @ZipCode, @Speed, @Heading, @Manifest, @TrailerID1, @TrailerID2, @ObjectID, @Fuel, @Comments, @HosEditTime, @HosEditType, @HosEditTypeSpecified, @HosStatus, @HosStatusSpecified, @NewEventDateTime, @NewHosStatus, @NewHosStatusSpecified, @NewManifest, @NewTrailerId1, @Requested, @TUser, @UserID)";
                            // UserID is stored as the constant 1 for every imported row rather
                            // than taken from the event.
                            var c = new SqlParameter("@UserID", SqlDbType.Int);
                            c.Value = 1;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@MessageCommand", SqlDbType.VarChar);
                            c.Value = msgEvent[i].MessageCommand;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@VehicleName", SqlDbType.VarChar);
                            c.Value = msgEvent[i].VehicleName;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@MessageID", SqlDbType.Int);
                            c.Value = msgEvent[i].MessageID;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@MessageData", SqlDbType.VarChar);
                            // A null message text is stored as an empty string. The processing
                            // phase parses only rows whose MessageData has a length above zero, so
                            // such events are never applied.
                            c.Value = msgEvent[i].MessageData ?? "";
                            myADOCommand.Parameters.Add(c);

                            // Unlike the text fields, a missing odometer is stored as NULL rather
                            // than a default value, which keeps "no reading" distinct from a
                            // reading of zero. A present value goes through Convert.ToInt32 first.
                            c = new SqlParameter("@Odometer", SqlDbType.Int);
                            if (msgEvent[i].Odometer != null)
                            {
                                c.Value = Convert.ToInt32(msgEvent[i].Odometer);
                            }
                            else
                            {
                                c.Value = DBNull.Value;
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@ConditionID", SqlDbType.Int);
                            c.Value = msgEvent[i].ConditionID;
                            myADOCommand.Parameters.Add(c);

                            // Applies the same null-to-empty rule as the ?? forms used for the
                            // other text columns, written out as an if/else.
                            c = new SqlParameter("@ConditionName", SqlDbType.VarChar);
                            if (msgEvent[i].ConditionName != null)
                            {
                                c.Value = msgEvent[i].ConditionName;
                            }
                            else
                            {
                                c.Value = "";
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@StatusAbbr", SqlDbType.VarChar);
                            c.Value = msgEvent[i].StatusAbbr ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@EventDateTime", SqlDbType.DateTime);
                            if (msgEvent[i].EventDateTime != null)
                            {
                                // The stored event time is the gateway value moved eight hours
                                // earlier. For example, 17:30 becomes 09:30 on the same day, and
                                // 05:00 becomes 21:00 on the previous day. Every time later
                                // written into schedule rows comes from this shifted column, and
                                // so does the day used to find schedules.
                                c.Value = Convert.ToDateTime(msgEvent[i].EventDateTime).AddHours(-8);
                            }
                            else
                            {
                                c.Value = DBNull.Value;
                            }
                            myADOCommand.Parameters.Add(c);

                            // Latitude, Longitude and Speed are passed through as the event holds
                            // them, with no null handling, into float parameters.
                            c = new SqlParameter("@Latitude", SqlDbType.Float);
                            c.Value = msgEvent[i].Latitude;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@Longitude", SqlDbType.Float);
                            c.Value = msgEvent[i].Longitude;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@StreetAddress", SqlDbType.VarChar);
                            if (msgEvent[i].StreetAddress != null)
                            {
                                c.Value = msgEvent[i].StreetAddress;
                            }
                            else
                            {
                                c.Value = "";
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@CrossStreetName", SqlDbType.VarChar);
                            if (msgEvent[i].CrossStreetName != null)
                            {
                                c.Value = msgEvent[i].CrossStreetName;
                            }
                            else
                            {
                                c.Value = "";
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@City", SqlDbType.VarChar);
                            c.Value = msgEvent[i].City ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@State", SqlDbType.VarChar);
                            c.Value = msgEvent[i].State ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@ZipCode", SqlDbType.VarChar);
                            c.Value = msgEvent[i].ZipCode ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@Speed", SqlDbType.Float);
                            c.Value = msgEvent[i].Speed;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@Heading", SqlDbType.VarChar);
                            c.Value = msgEvent[i].Heading ?? "";
                            myADOCommand.Parameters.Add(c);

                            // Manifest, Comments and NewManifest use the Text parameter type; the
                            // other string columns use VarChar.
                            c = new SqlParameter("@Manifest", SqlDbType.Text);
                            c.Value = msgEvent[i].Manifest ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@TrailerID1", SqlDbType.VarChar);
                            c.Value = msgEvent[i].TrailerId1 ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@TrailerID2", SqlDbType.VarChar);
                            c.Value = msgEvent[i].TrailerId2 ?? "";
                            myADOCommand.Parameters.Add(c);

                            // Uses the same null-to-empty rule as the duplicate check above, so
                            // the value searched for and the value stored agree for every event.
                            c = new SqlParameter("@ObjectID", SqlDbType.VarChar);
                            c.Value = msgEvent[i].ObjectId ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@Fuel", SqlDbType.VarChar);
                            c.Value = msgEvent[i].Fuel ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@Comments", SqlDbType.Text);
                            c.Value = msgEvent[i].Comments ?? "";
                            myADOCommand.Parameters.Add(c);

                            // Each Specified flag is stored as a bit next to its value. The
                            // if/else stores exactly the event's boolean.
                            c = new SqlParameter("@HosEditTypeSpecified", SqlDbType.Bit);
                            if (msgEvent[i].HosEditTypeSpecified)
                            {
                                c.Value = true;
                            }
                            else
                            {
                                c.Value = false;
                            }
                            myADOCommand.Parameters.Add(c);

                            // HosEditTime and NewEventDateTime are stored as received, without the
                            // eight-hour shift applied to EventDateTime; a null value becomes
                            // database NULL.
                            c = new SqlParameter("@HosEditTime", SqlDbType.DateTime);
                            if (msgEvent[i].HosEditTime != null)
                            {
                                c.Value = Convert.ToDateTime(msgEvent[i].HosEditTime);
                            }
                            else
                            {
                                c.Value = DBNull.Value;
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@HosEditType", SqlDbType.VarChar);
                            // The stored text is what ToString produces for the event's
                            // HosEditType value. HosStatus and NewHosStatus below are stored the
                            // same way.
                            c.Value = msgEvent[i].HosEditType.ToString() ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@HosStatusSpecified", SqlDbType.Bit);
                            if (msgEvent[i].HosStatusSpecified)
                            {
                                c.Value = true;
                            }
                            else
                            {
                                c.Value = false;
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@HosStatus", SqlDbType.VarChar);
                            c.Value = msgEvent[i].HosStatus.ToString() ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@NewEventDateTime", SqlDbType.DateTime);
                            if (msgEvent[i].NewEventDateTime != null)
                            {
                                c.Value = Convert.ToDateTime(msgEvent[i].NewEventDateTime);
                            }
                            else
                            {
                                c.Value = DBNull.Value;
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@NewHosStatusSpecified", SqlDbType.Bit);
                            if (msgEvent[i].NewHosStatusSpecified)
                            {
                                c.Value = true;
                            }
                            else
                            {
                                c.Value = false;
                            }
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@NewHosStatus", SqlDbType.VarChar);
                            c.Value = msgEvent[i].NewHosStatus.ToString() ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@NewManifest", SqlDbType.Text);
                            c.Value = msgEvent[i].NewManifest ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@NewTrailerID1", SqlDbType.VarChar);
                            c.Value = msgEvent[i].NewTrailerId1 ?? "";
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@Requested", SqlDbType.Int);
                            c.Value = msgEvent[i].Requested;
                            myADOCommand.Parameters.Add(c);

                            c = new SqlParameter("@TUser", SqlDbType.VarChar);
                            c.Value = msgEvent[i].User ?? "";
                            myADOCommand.Parameters.Add(c);

                            // Each insert runs on its own, with no transaction. If a later event
                            // fails, the rows already inserted by this call remain and are treated
                            // as duplicates on the next call.
                            myADOCommand.ExecuteNonQuery();
                            // Cleared so that the next event's duplicate check starts with only
                            // its own @CheckObjectID parameter.
                            myADOCommand.Parameters.Clear();
                            // Only successful inserts raise the counter; skipped duplicates do
                            // not.
                            Functions.teletracCount++;
                        }
                    }
                    response = myGateway.GetMessageEventsByVehicles(AccountNum, UserName, Password, "", 1);
                }
                myADOCommand.CommandType = CommandType.Text;
                // A second connection is required because the reader opened below keeps the first
                // connection busy until it is closed. SqlClient refuses another command on a
                // connection with an open reader unless multiple active result sets are enabled.
                // So every lookup, insert and update during the read goes through this connection.
                SqlConnection myADOConn2 = new SqlConnection(Functions.ADONet);
                SqlCommand myADOCommand2 = new SqlCommand("", myADOConn2);
                // These live outside the read loop and hold the travel start and end read back
                // from the database, plus the computed travel time, which is in hours. They are
                // reset after each use so one event's values cannot carry into the next.
                Object myTravelTimeStart = null;
                Object myTravelTimeEnd = null;
                Decimal myTravelTimeMinutes = 0;
                myADOConn2.Open();
                // Selects stored rows whose MessageID is 7 and whose processed flag is 0. Any row
                // that does not reach one of the updates below keeps processed = 0 and is read
                // again on every later call.
                myADOCommand.CommandText = "Select * from teletracData where MessageID = " + 7 + " and processed = 0";
                SqlDataReader rs = myADOCommand.ExecuteReader();
                while (rs.Read())
                {
                    // Rows with empty message text are passed over and never marked processed.
                    if (Convert.ToString(rs["MessageData"]).Length > 0)
                    {
                        // The trimmed text is split on single spaces into positional codes. Token
                        // 0 is on or off, token 1 is travel or working, token 2 is the role, token
                        // 3 is the employee number, and token 4 is the job number or service
                        // ticket. For example, "1 2 1 1042 5531" selects the installer role, the
                        // working pair and the start, for employee 1042 on job 5531.
                        string[] myMessageDataArray = Convert.ToString(rs["MessageData"]).Trim().Split(' ');
                        // Exactly five tokens are required. Two spaces in a row produce an empty
                        // token and a count above five, so such rows stay unprocessed.
                        if (myMessageDataArray.Count() == 5)
                        {
                            // The role token decides the target: 1 goes to installer schedules, 2
                            // to service-technician schedules, and any other value leaves the row
                            // unprocessed.
                            switch (myMessageDataArray[2] ?? "")
                            {
                                case "1": //Installer
                                    //check first to see if you have a valid projectinstallationinstaller record to which you can 
                                    // update time data
                                    Object ProjectInstallationInstallerID = null;
                                    // Installer holds the ID of an assignment row, not a name;
                                    // that ID is concatenated into the WHERE clause of every
                                    // update that follows.
                                    Object Installer = null;
                                    // Looks for an existing installer assignment on the event's
                                    // calendar day for this job and employee. The day is the event
                                    // time turned into a short date string and compared with
                                    // AuditDateStart.
                                    myADOCommand2.CommandText =
                                        "Select ProjectInstallationInstallerID from InstallerTimeImportView where AuditDateStart = '" +
                                        Convert.ToDateTime(rs["EventDateTime"]).ToShortDateString() +
                                        "' and JobNumber = @JobNumber and EmployeeNumber = @EmployeeNumber";
                                    myADOCommand2.Parameters.AddWithValue("@JobNumber", myMessageDataArray[4]);
                                    myADOCommand2.Parameters.AddWithValue("@EmployeeNumber", myMessageDataArray[3]);
                                    // ExecuteScalar returns the first column of the first row, or
                                    // null when no row matches; a NULL column comes back as
                                    // DBNull. That is why both cases are checked below.
                                    Installer = myADOCommand2.ExecuteScalar();
                                    myADOCommand2.Parameters.Clear();
                                    if (Installer != null && Installer != DBNull.Value)
                                    {
                                        // Token 1 picks the pair of times: 1 for the travel start
                                        // and end, 2 for the working start and end. Any other
                                        // value writes nothing and leaves the row unprocessed.
                                        switch (myMessageDataArray[1] ?? "")
                                        {
                                            case "1": //start TRAVEL
                                                // Token 0 picks which end of the pair is written: 1
                                                // the start, 2 the end. Any other value leaves the
                                                // row unprocessed.
                                                switch (myMessageDataArray[0] ?? "")
                                                {
                                                    case "1": //ON
                                                        // The event time's default string form is placed
                                                        // between quotes in the SQL text, and the assignment
                                                        // ID is appended unquoted.
                                                        myADOCommand2.CommandText =
                                                            "Update ProjectInstallationInstallers set TravelTimeStart = '" +
                                                            rs["EventDateTime"] +
                                                            "' where ProjectInstallationInstallerID = " +
                                                            Installer;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        // The event is flagged processed only after the
                                                        // schedule update. If that update throws, the flag
                                                        // is never set and the event is tried again on the
                                                        // next call.
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        break;
                                                    case "2": //OFF
                                                        // The end time is written first and then read back
                                                        // together with the start. Travel time is therefore
                                                        // computed from what the row holds, including a
                                                        // start saved by an earlier event or an earlier
                                                        // call.
                                                        myADOCommand2.CommandText =
                                                            "Update ProjectInstallationInstallers set TravelTimeEnd = '" +
                                                            rs["EventDateTime"] + "' where ProjectInstallationInstallerID = " +
                                                            Installer;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Select TravelTimeStart, TravelTimeEnd from ProjectInstallationInstallers where projectinstallationinstallerID = " +
                                                            Installer;
                                                        // This reader must be closed before the next
                                                        // ExecuteNonQuery on the same connection; the Close
                                                        // call after the block does that.
                                                        SqlDataReader rsTravelTimeStart = myADOCommand2.ExecuteReader();
                                                        if (rsTravelTimeStart.Read())
                                                        {
                                                            // Each time is copied only when it is not NULL. A
                                                            // missing start or end leaves its variable null, and
                                                            // the travel time written stays 0.
                                                            if (rsTravelTimeStart["TravelTimeStart"] !=
                                                                DBNull.Value)
                                                            {
                                                                myTravelTimeStart = rsTravelTimeStart["TravelTimeStart"];
                                                            }
                                                            if (rsTravelTimeStart["TravelTimeEnd"] != DBNull.Value)
                                                            {
                                                                myTravelTimeEnd = rsTravelTimeStart["TravelTimeEnd"];
                                                            }
                                                            if (myTravelTimeStart != null && myTravelTimeEnd != null)
                                                            {
                                                                // DateDiff with DateInterval.Minute counts the
                                                                // minute boundaries crossed, and dividing by 60
                                                                // turns that count into hours. For example, 08:15 to
                                                                // 09:45 is 90 minutes, giving 1.5. An end earlier
                                                                // than the start gives a negative value.
                                                                myTravelTimeMinutes =
                                                                    (decimal)(DateAndTime.DateDiff(DateInterval.Minute,
                                                                                         Convert.ToDateTime(
                                                                                             myTravelTimeStart),
                                                                                         Convert.ToDateTime(
                                                                                             myTravelTimeEnd)) / 60d);
                                                            }
                                                        }
                                                        rsTravelTimeStart.Close();
                                                        // The decimal's ToString result goes directly into
                                                        // the SQL text. When either time was missing, this
                                                        // writes 0.
                                                        myADOCommand2.CommandText =
                                                            "Update ProjectInstallationInstallers set TravelTime = " +
                                                            myTravelTimeMinutes.ToString() +
                                                            " where ProjectInstallationInstallerID = " +
                                                            Installer;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        // Needed because the variables outlive this event.
                                                        // Without the reset, a later OFF event whose row has
                                                        // no start would reuse this event's start and end.
                                                        myTravelTimeEnd = null;
                                                        myTravelTimeStart = null;
                                                        myTravelTimeMinutes = 0;
                                                        break;
                                                }
                                                break;
                                            case "2": //Start INSTALLING
                                                switch (myMessageDataArray[0] ?? "")
                                                {
                                                    case "1": //ON
                                                        // The working start goes into the StartTime column
                                                        // of ProjectInstallationInstallers for the matched
                                                        // assignment ID.
                                                        myADOCommand2.CommandText =
                                                            "Update ProjectInstallationInstallers set StartTime = '" +
                                                            rs["EventDateTime"] +
                                                            "' where ProjectInstallationInstallerID = " +
                                                            Installer;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        break;
                                                    case "2": //OFF
                                                        // The working end is written through
                                                        // InstallerTimeImportView rather than the table,
                                                        // matched on the same assignment ID.
                                                        myADOCommand2.CommandText =
                                                            "Update InstallerTimeImportView set EndTime = '" +
                                                            rs["EventDateTime"] + "' where ProjectInstallationInstallerID = " +
                                                            Installer;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        break;
                                                }
                                                break;
                                        }
                                    }
                                    else
                                    {
                                        //see if we need to add a record

                                        ProjectInstallationInstallerID = null;
                                        Installer = null;
                                        // No assignment exists yet, so the installation scheduled
                                        // for the job on the event's day is looked up instead. The
                                        // project's JobNumber must equal token 4 once every
                                        // occurrence of the literal in the replace call is
                                        // removed. The subquery uses =, so it must yield at most
                                        // one project or the statement fails.
                                        myADOCommand2.CommandText =
                                            "Select ProjectInstallationID from ProjectInstallationSchedule where AuditDateStart = '" +
                                            Convert.ToDateTime(rs["EventDateTime"]).ToShortDateString() +
                                            "' and ProjectID = (select ProjectID from Projects where replace(JobNumber,'MCS','') = @JobNumber)";
                                        myADOCommand2.Parameters.AddWithValue("@JobNumber", myMessageDataArray[4]);
                                        // From here on, ProjectInstallationInstallerID holds the
                                        // schedule's ProjectInstallationID, and Installer later
                                        // receives the ID of the newly inserted assignment.
                                        ProjectInstallationInstallerID = myADOCommand2.ExecuteScalar();
                                        myADOCommand2.Parameters.Clear();
                                        // A missing row and a NULL ID both end the handling here,
                                        // leaving the event unprocessed.
                                        if (ProjectInstallationInstallerID != null)
                                        {
                                            if (ProjectInstallationInstallerID != DBNull.Value)
                                            {
                                                // Creates the assignment for the employee named by
                                                // token 3, copying that employee's Installer value
                                                // and an empty Installing value. The insert and the
                                                // identity select run as one batch, so ExecuteScalar
                                                // returns the identity value. If no employee
                                                // matches, no row is inserted.
                                                myADOCommand2.CommandText = "Insert ProjectInstallationInstallers(ProjectInstallationID, Installer, Installing) Select " +
                                                                            ProjectInstallationInstallerID +
                                                                            ", Installer, '' from Employees where EmployeeNumber = @EmployeeNumber; " +
                                                                            "Select @@Identity";
                                                myADOCommand2.Parameters.AddWithValue("@EmployeeNumber", myMessageDataArray[3]);
                                                Installer = myADOCommand2.ExecuteScalar();
                                                myADOCommand2.Parameters.Clear();
                                                if (Installer != null)
                                                {
                                                    if (Installer != DBNull.Value)
                                                    {
                                                        // Once the assignment exists, the same token
                                                        // decoding as in the existing-assignment branch
                                                        // applies to it. The event is therefore recorded at
                                                        // once instead of waiting for the next call.
                                                        switch (myMessageDataArray[1] ?? "")
                                                        {
                                                            case "1": //start TRAVEL
                                                                switch (myMessageDataArray[0] ?? "")
                                                                {
                                                                    case "1": //ON
                                                                        // Same travel-start write as the existing-assignment
                                                                        // branch, now targeting the newly inserted
                                                                        // assignment ID.
                                                                        myADOCommand2.CommandText =
                                                                            "Update ProjectInstallationInstallers set TravelTimeStart = '" +
                                                                            rs["EventDateTime"] +
                                                                            "' where ProjectInstallationInstallerID = " +
                                                                            Installer;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                    case "2": //OFF
                                                                        // The end is written first so the read-back below
                                                                        // sees it alongside whatever start the new row
                                                                        // holds.
                                                                        myADOCommand2.CommandText =
                                                                            "Update ProjectInstallationInstallers set TravelTimeEnd = '" +
                                                                            rs["EventDateTime"] +
                                                                            "' where ProjectInstallationInstallerID = " +
                                                                            Installer;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Select TravelTimeStart, TravelTimeEnd from ProjectInstallationInstallers where projectinstallationinstallerID = " +
                                                                            Installer;
                                                                        SqlDataReader rsTravelTimeStart = myADOCommand2.ExecuteReader();
                                                                        if (rsTravelTimeStart.Read())
                                                                        {
                                                                            if (rsTravelTimeStart["TravelTimeStart"] !=
                                                                                DBNull.Value)
                                                                            {
                                                                                myTravelTimeStart =
                                                                                    rsTravelTimeStart["TravelTimeStart"];
                                                                            }
                                                                            if (rsTravelTimeStart["TravelTimeEnd"] !=
                                                                                DBNull.Value)
                                                                            {
                                                                                myTravelTimeEnd = rsTravelTimeStart["TravelTimeEnd"];
                                                                            }
                                                                            if (myTravelTimeStart != null &&
                                                                                myTravelTimeEnd != null)
                                                                            {
                                                                                // Same minutes-to-hours calculation as above. A
                                                                                // freshly inserted row has no travel start unless an
                                                                                // earlier event in this call set one, so an OFF
                                                                                // event arriving first writes 0.
                                                                                myTravelTimeMinutes =
                                                                                    (decimal)(DateAndTime.DateDiff(
                                                                                        DateInterval.Minute,
                                                                                        Convert.ToDateTime(myTravelTimeStart),
                                                                                        Convert.ToDateTime(myTravelTimeEnd)) / 60d);
                                                                            }
                                                                        }
                                                                        rsTravelTimeStart.Close();
                                                                        myADOCommand2.CommandText =
                                                                            "Update ProjectInstallationInstallers set TravelTime = " +
                                                                            myTravelTimeMinutes.ToString() +
                                                                            " where ProjectInstallationInstallerID = " +
                                                                            Installer;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        // Reset for the same reason as in the
                                                                        // existing-assignment branch: the values must not
                                                                        // leak into the next event.
                                                                        myTravelTimeEnd = null;
                                                                        myTravelTimeStart = null;
                                                                        myTravelTimeMinutes = 0;
                                                                        break;
                                                                }
                                                                break;
                                                            case "2": //Start INSTALLING
                                                                switch (myMessageDataArray[0] ?? "")
                                                                {
                                                                    case "1": //ON
                                                                        // In this branch, the working start is written
                                                                        // through InstallerTimeImportView, keyed by the new
                                                                        // assignment ID.
                                                                        myADOCommand2.CommandText =
                                                                            "Update InstallerTimeImportView set StartTime = '" +
                                                                            rs["EventDateTime"] +
                                                                            "' where ProjectInstallationInstallerID = " +
                                                                            Installer;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                    case "2": //OFF
                                                                        // In this branch, the working end goes into the
                                                                        // EndTime column of ProjectInstallationInstallers.
                                                                        myADOCommand2.CommandText =
                                                                            "Update ProjectInstallationInstallers set EndTime = '" +
                                                                            rs["EventDateTime"] +
                                                                            "' where ProjectInstallationInstallerID = " +
                                                                            Installer;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Any installer path that ends without an update leaves the
                                    // event unprocessed for the next call.
                                    break;
                                case "2": //Service Tech
                                    // This variable holds, in turn, the existing technician
                                    // assignment ID, then the ServiceScheduleID when no assignment
                                    // was found, and finally the ID of the inserted assignment.
                                    Object ServiceScheduleTechnicianID = null;
                                    // Matches on the event's calendar day, the service ticket from
                                    // token 4 and the employee from token 3, using
                                    // TechnicianTimeImportView.
                                    myADOCommand2.CommandText =
                                       "Select ServiceScheduleTechnicianID from TechnicianTimeImportView where AuditDateStart = '" +
                                       Convert.ToDateTime(rs["EventDateTime"]).ToShortDateString() +
                                       "' and ServiceTicketID = @ServiceTicketID and EmployeeNumber = @EmployeeNumber";
                                    myADOCommand2.Parameters.AddWithValue("@ServiceTicketID", myMessageDataArray[4]);
                                    myADOCommand2.Parameters.AddWithValue("@EmployeeNumber", myMessageDataArray[3]);
                                    ServiceScheduleTechnicianID = myADOCommand2.ExecuteScalar();
                                    myADOCommand2.Parameters.Clear();
                                    // A missing row or a NULL ID falls through to the branch that
                                    // tries to create the assignment.
                                    if (ServiceScheduleTechnicianID != null && ServiceScheduleTechnicianID != DBNull.Value)
                                    {
                                        // Uses the same token decoding as the installer role:
                                        // token 1 selects travel or working times, and token 0
                                        // selects start or end.
                                        switch (myMessageDataArray[1] ?? "")
                                        {
                                            case "1": //start TRAVEL
                                                switch (myMessageDataArray[0] ?? "")
                                                {
                                                    case "1": //ON
                                                        // All technician times are written through
                                                        // TechnicianTimeImportView, keyed by
                                                        // ServiceScheduleTechnicianID.
                                                        myADOCommand2.CommandText =
                                                            "Update TechnicianTimeImportView set TravelTimeStart = '" +
                                                            rs["EventDateTime"] +
                                                            "' where ServiceScheduleTechnicianID = " +
                                                            ServiceScheduleTechnicianID;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();                                                            
                                                        break;
                                                    case "2": //OFF
                                                        myADOCommand2.CommandText =
                                                            "Update TechnicianTimeImportView set TravelTimeEnd = '" +
                                                            rs["EventDateTime"] +
                                                            "' where ServiceScheduleTechnicianID = " +
                                                            ServiceScheduleTechnicianID;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        // Unlike the installer role, travel time here is
                                                        // computed by the database in one statement:
                                                        // datediff in minutes divided by 60.0, so 45 minutes
                                                        // gives 0.75. If either stored time is NULL,
                                                        // datediff yields NULL and TravelTime becomes NULL
                                                        // rather than 0.
                                                        myADOCommand2.CommandText =
                                                            "Update TechnicianTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ServiceScheduleTechnicianID = " +
                                                            ServiceScheduleTechnicianID;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        // The processed flag is set last, after both time
                                                        // updates have run.
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        break;
                                                }
                                                break;
                                            case "2": //Start INSTALLING
                                                switch (myMessageDataArray[0] ?? "")
                                                {
                                                    case "1": //ON
                                                        myADOCommand2.CommandText =
                                                            "Update TechnicianTimeImportView set StartTime = '" +
                                                            rs["EventDateTime"] +
                                                            "' where ServiceScheduleTechnicianID = " +
                                                            ServiceScheduleTechnicianID;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        break;
                                                    case "2": //OFF
                                                        // The working end is written to EndTime through the
                                                        // same view and key; no duration is computed for the
                                                        // working pair.
                                                        myADOCommand2.CommandText =
                                                            "Update TechnicianTimeImportView set EndTime = '" +
                                                            rs["EventDateTime"] +
                                                            "' where ServiceScheduleTechnicianID = " +
                                                            ServiceScheduleTechnicianID;
                                                        myADOCommand2.ExecuteNonQuery();
                                                        myADOCommand2.CommandText =
                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                            rs["TeletracDataID"];
                                                        myADOCommand2.ExecuteNonQuery();
                                                        break;
                                                }
                                                break;
                                        }
                                    }
                                    else //see if we need to add a record
                                    {
                                        // With no assignment yet, the schedule for this ticket on
                                        // the event's day is looked up. ExecuteScalar uses only
                                        // the first ServiceScheduleID returned.
                                        myADOCommand2.CommandText =
                                            "Select ServiceScheduleID from ServiceSchedule where AuditDateStart = '" +
                                            Convert.ToDateTime(rs["EventDateTime"]).ToShortDateString() +
                                            "' and ServiceTicketID = @ServiceTicketID";
                                        myADOCommand2.Parameters.AddWithValue("@ServiceTicketID", myMessageDataArray[4]);
                                        ServiceScheduleTechnicianID = myADOCommand2.ExecuteScalar();
                                        myADOCommand2.Parameters.Clear();
                                        if (ServiceScheduleTechnicianID != null)
                                        {
                                            if (ServiceScheduleTechnicianID != DBNull.Value)
                                            {
                                                // Inserts a technician assignment using the
                                                // employee's Tech value with trailing spaces
                                                // removed. The same batch returns the identity value
                                                // of the new row.
                                                myADOCommand2.CommandText = "Insert ServiceScheduleTechnicians(ServiceScheduleID, ServiceTechnician) Select " +
                                                                            ServiceScheduleTechnicianID +
                                                                            ", rtrim(Tech) from Employees where EmployeeNumber = @EmployeeNumber; " +
                                                                            "Select @@Identity";
                                                myADOCommand2.Parameters.AddWithValue("@EmployeeNumber", myMessageDataArray[3]);
                                                ServiceScheduleTechnicianID = myADOCommand2.ExecuteScalar();
                                                myADOCommand2.Parameters.Clear();
                                                if (ServiceScheduleTechnicianID != null)
                                                {
                                                    if (ServiceScheduleTechnicianID != DBNull.Value)
                                                    {
                                                        // The new assignment receives this event at once,
                                                        // through the same decoding used for an existing
                                                        // assignment.
                                                        switch (myMessageDataArray[1] ?? "")
                                                        {
                                                            case "1": //start TRAVEL
                                                                switch (myMessageDataArray[0] ?? "")
                                                                {
                                                                    case "1": //ON
                                                                        myADOCommand2.CommandText =
                                                                            "Update TechnicianTimeImportView set TravelTimeStart = '" +
                                                                            rs["EventDateTime"] +
                                                                            "' where ServiceScheduleTechnicianID = " +
                                                                            ServiceScheduleTechnicianID;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                    case "2": //OFF
                                                                        myADOCommand2.CommandText =
                                                                            "Update TechnicianTimeImportView set TravelTimeEnd = '" +
                                                                           rs["EventDateTime"] +
                                                                           "' where ServiceScheduleTechnicianID = " +
                                                                            ServiceScheduleTechnicianID;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        // Computes travel time in the database from the
                                                                        // stored start and end, exactly as in the
                                                                        // existing-assignment branch.
                                                                        myADOCommand2.CommandText =
                                                                            "Update TechnicianTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ServiceScheduleTechnicianID = " +
                                                                            ServiceScheduleTechnicianID;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                }
                                                                break;
                                                            case "2": //Start INSTALLING
                                                                switch (myMessageDataArray[0] ?? "")
                                                                {
                                                                    case "1": //ON
                                                                        myADOCommand2.CommandText =
                                                                            "Update TechnicianTimeImportView set StartTime = '" +
                                                                            rs["EventDateTime"] +
                                                                            "' where ServiceScheduleTechnicianID = " +
                                                                            ServiceScheduleTechnicianID;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                    case "2": //OFF
                                                                        myADOCommand2.CommandText =
                                                                            "Update TechnicianTimeImportView set EndTime = '" +
                                                                           rs["EventDateTime"] +
                                                                           "' where ServiceScheduleTechnicianID = " +
                                                                            ServiceScheduleTechnicianID;
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        myADOCommand2.CommandText =
                                                                            "Update TeletracData set Processed = 1 where TeletracDataID = " +
                                                                            rs["TeletracDataID"];
                                                                        myADOCommand2.ExecuteNonQuery();
                                                                        break;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // Any technician path that ends without an update leaves the
                                    // event unprocessed for the next call.
                                    break;
                            }
                        }
                    }
                }
                // The outer reader is closed only after every selected row has been handled. The
                // first connection stays open until the end of the method.
                rs.Close();
                myADOConn2.Close();
            }
            // The first connection is closed even when AccountNum is null, because it is opened
            // before that check.
            myADOConn.Close();
        }
    }
}    
