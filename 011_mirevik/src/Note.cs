/*
 * Loads one note row for one of several kinds of parent record and renders it as readable text.
 * PopulateNote picks a stored procedure name from the HistoryType and runs it with the note ID
 * over a new SQL connection. It copies the first returned row into the struct's fields, then looks
 * up a display title for the parent record through subs, using the parent ID it just read.
 * ToString only reads those fields, so it shows whatever PopulateNote or the caller last stored.
 * Because Note is a struct, the load must be called on the variable itself; calling it on a copy
 * leaves the original unchanged.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public struct Note
    {
        public int noteID;
        /// <summary>
        /// Read by position from the second column of the result row, then used as the key for the
        /// parent title lookup.
        /// </summary>
        public int parentID;
        public HistoryType parentType;
        /// <summary>
        /// Human-readable label for the parent record; for User notes it is built from createdBy
        /// rather than looked up.
        /// </summary>
        public string parentReferenceText;
        public string Text;
        public string type;
        /// <summary>
        /// PopulateNote never assigns this, so it keeps whatever the caller set, and the default
        /// false prints as No.
        /// </summary>
        public bool isCustomerViewable;
        public string createdBy;
        public DateTime createDate;
        /// <summary>
        /// Stores noteID and type before anything else, so even an Empty call leaves these two set
        /// while every other field keeps its previous value.
        /// </summary>
        public void PopulateNote(int noteID, HistoryType type)
        {
            // Set variables
            this.noteID = noteID;
            parentType = type;
            // Empty returns before any connection is opened, so no database work happens for it.
            if (parentType == HistoryType.Empty)
                return;
            var connObj = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var commObj = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataReader dr = null;
            commObj.Connection = connObj;
            connObj.Open();
            // Each kind maps to its own stored procedure, with the note ID appended as the single
            // argument; for example, Contact with noteID 42 gives "LoadOneContactNote 42". A kind
            // not listed here leaves CommandText at its empty default.
            switch (type)
            {
                case HistoryType.Contact:
                    {
                        commObj.CommandText = "LoadOneContactNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.Company:
                    {
                        commObj.CommandText = "LoadOneCompanyNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.Project:
                    {
                        commObj.CommandText = "LoadOneProjectNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.Employee:
                    {
                        commObj.CommandText = "LoadOneEmployeeNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.ServiceAgreement:
                    {
                        commObj.CommandText = "LoadOneServiceAgreementNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.ServiceableItem:
                    {
                        commObj.CommandText = "LoadOneEquipmentNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.ServiceTicket:
                    {
                        commObj.CommandText = "LoadOneServiceTicketNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.Asset:
                    {
                        commObj.CommandText = "LoadOneCompanyAssetNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.User:
                    {
                        commObj.CommandText = "LoadOneUserNote " + noteID.ToString();
                        break;
                    }
                case HistoryType.HelpDesk:
                    {
                        commObj.CommandText = "LoadOneHelpDeskIncidentNote " + noteID.ToString();
                        break;
                    }
            }
            // The comparison with the empty string is positive only for a non-empty command, so
            // the query runs only when the switch matched a kind.
            if (string.Compare(commObj.CommandText, "") > 0)
            {
                // SingleRow asks the provider for at most one row; if no row comes back, Read
                // returns false and the fields keep their earlier values.
                dr = commObj.ExecuteReader(System.Data.CommandBehavior.SingleRow);
                if (dr.Read())
                {
                    parentID = Conversions.ToInteger(dr[1]);
                    Text = Conversions.ToString(dr["Note"]);
                    // Appending an empty string turns a DBNull column into an empty string before
                    // conversion, and RTrim then drops trailing spaces.
                    this.type = Strings.RTrim(Conversions.ToString(dr["NoteType"] + ""));
                    // Help desk rows name their author column Creator, while every other kind uses
                    // FullName.
                    createdBy = Strings.RTrim(Conversions.ToString(dr[Interaction.IIf(type == HistoryType.HelpDesk, "Creator", "FullName").ToString()] + ""));
                    createDate = Conversions.ToDate(dr["CreateDate"]);
                    // This runs after createdBy is set because the User case builds its label from
                    // it: "User Generate:" followed by two spaces and the creator name.
                    switch (type)
                    {
                        case HistoryType.Contact:
                            {
                                parentReferenceText = subs.GetContactTitle(parentID);
                                break;
                            }
                        case HistoryType.Company:
                            {
                                parentReferenceText = subs.GetCompanyTitle(parentID);
                                break;
                            }
                        case HistoryType.Project:
                            {
                                parentReferenceText = subs.GetProjectTitle(parentID);
                                break;
                            }
                        case HistoryType.ServiceAgreement:
                            {
                                parentReferenceText = subs.GetServiceAgreementTitle(parentID);
                                break;
                            }
                        case HistoryType.ServiceableItem:
                            {
                                parentReferenceText = subs.GetServiceableItemTitle(parentID);
                                break;
                            }
                        case HistoryType.ServiceTicket:
                            {
                                parentReferenceText = subs.GetServiceTicketTitle(parentID);
                                break;
                            }
                        case HistoryType.Employee:
                            {
                                parentReferenceText = subs.GetEmployeeTitle(parentID);
                                break;
                            }
                        case HistoryType.Asset:
                            {
                                parentReferenceText = subs.GetAssetTitle(parentID);
                                break;
                            }
                        case HistoryType.HelpDesk:
                            {
                                parentReferenceText = subs.GetHelpDeskIncidentTitle(parentID);
                                break;
                            }
                        case HistoryType.User:
                            {
                                parentReferenceText = "User Generate:  " + createdBy;
                                break;
                            }
                    }
                }
            }

            dr.Close();
            connObj.Close();
        }

        public override string ToString()
        {
            // Builds a fixed summary with one labelled line per field, then a blank line, then the
            // note text appended without a trailing newline.
            var builder = new System.Text.StringBuilder();

            builder.AppendLine("Reference: " + parentReferenceText);
            builder.AppendLine("Note Type: " + type);
            builder.AppendLine("Created By: " + createdBy);
            // createDate is formatted with the current culture's default date and time pattern.
            builder.AppendLine(string.Format("Create Date: {0}", createDate));
            builder.AppendLine("Customer Viewable: " + (isCustomerViewable ? "Yes" : "No"));
            builder.AppendLine("Note Text:");
            builder.AppendLine();
            builder.Append(Text);

            return builder.ToString();
        }
    }
}
