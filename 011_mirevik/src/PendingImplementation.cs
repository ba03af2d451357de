/*
 * A user control that edits one pending-implementation schedule item, reading and writing it in
 * SQL Server through the connection string in Functions.ADONet. The constructor fills the
 * salesperson and installation-type dropdowns for a corporate division and keeps an optional
 * calendar Appointment. Setting PendingImplenetationID then loads the saved row into the editors,
 * taking text fields from the database and dates and times from that appointment. Save inserts or
 * updates through stored procedures, then stamps the division on the row, and either edits the
 * appointment in place or raises the changed event. Delete removes the row and raises the deleted
 * event; a successful save or delete closes the parent form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class PendingImplementation : UserControl
    {
        /// <summary>
        /// Starts as the division passed to the constructor, is replaced by the row's
        /// CorporateDivisionID when an item is loaded, and is written back by Save in a separate
        /// UPDATE.
        /// </summary>
        int CorpDivID;
        /// <summary>
        /// Stays null when the constructor gets no appointment; loading reads its dates and times,
        /// an update through Save rewrites it, and its presence decides whether Save raises the
        /// changed event.
        /// </summary>
        Infragistics.Win.UltraWinSchedule.Appointment EvItem = null;
        private string _InstallationType;

        /// <summary>
        /// Handlers receive the same appointment the control was built with, which may be null.
        /// </summary>
        public delegate void DeletePendingItemHandler(Infragistics.Win.UltraWinSchedule.Appointment evitem);

        public event DeletePendingItemHandler PendingProjectImplentationItemDeleted;

        /// <summary>
        /// Carries the saved item's ID, including a newly inserted one.
        /// </summary>
        public delegate void PendingProjectImplementationItemChangedHandler(int pendingProjectImplementationID);

        public event PendingProjectImplementationItemChangedHandler PendingProjectImplentationItemChanged;

        #region "Properties"

        public string InstallationType
        {
            get { return _InstallationType; }
            set { _InstallationType = value; }
        }

        private int _pendingImplementationID = 0;
        public int PendingImplenetationID
        {
            get { return _pendingImplementationID; }
            // Any value above zero queries the view immediately; zero leaves the control in
            // new-item mode, which makes Save insert. If no row matches, the editors keep their
            // current contents.
            set
            {
                _pendingImplementationID = value;
                if (_pendingImplementationID > 0)
                {
                    SqlConnection sqlConnection1 = new SqlConnection(Functions.ADONet);

                    SqlCommand cmd = new SqlCommand("", sqlConnection1);
                    cmd.CommandText = "SELECT * FROM PendingProjectImplementationItemView WHERE PendingProjectImplementationItemID = @PendingProjectImplementationItemID";
                    cmd.Parameters.AddWithValue("@PendingProjectImplementationItemID", _pendingImplementationID);

                    sqlConnection1.Open();
                    SqlDataReader reader;
                    reader = cmd.ExecuteReader(CommandBehavior.SingleRow);

                    if (reader.Read())
                    {
                        // Adding "" turns a DBNull column into an empty string before conversion,
                        // and RTrim drops trailing padding.
                        txtSalesperson.Text = Strings.RTrim(Conversions.ToString(reader["Salesperson"] + ""));
                        CorpDivID = Conversions.ToInteger(reader["CorporateDivisionID"]);
                        txtInstallationType.Text = Strings.RTrim(Conversions.ToString(reader["InstallationType"] + ""));
                        txtDescription.Text = Strings.RTrim(Conversions.ToString(reader["Description"] + ""));
                        txtStartDate.Text = EvItem.StartDateTime.ToShortDateString();
                        txtEndDate.Text = EvItem.EndDateTime.ToShortDateString();
                        txtStartTime.Text = EvItem.Start.ToShortTimeString();
                        // The appointment ends one second before the entered end time (Save
                        // subtracts it), so adding it back shows what the user chose, e.g. 4:59:59
                        // PM displays as 5:00 PM.
                        txtEndTime.Text = EvItem.End.AddSeconds(1).ToShortTimeString();
                        txtItemColor.Text = Conversions.ToString(reader["ItemColor"]);
                        txtTextColor.Text = Conversions.ToString(reader["TextColor"]);
                        lblCreatedBy.Text = Conversions.ToString(reader["CreatedBy"]);
                        lblCreatedOn.Text = Conversions.ToString(reader["CreatedOn"]);
                    }

                    reader.Close();
                    sqlConnection1.Close();
                }
            }
        }


        #endregion


        #region  Code 

        public PendingImplementation(int CDivID, Infragistics.Win.UltraWinSchedule.Appointment eItem)
        {
            InitializeComponent();
            CorpDivID = CDivID;

            if (eItem != null)
            {
                EvItem = eItem;
            }


            // A ref argument must be a variable, so the field is copied to a local, passed in, and
            // assigned back in case the loader replaced the control.
            UltraComboEditor txtSalespersonTmp = txtSalesperson;
            subs.LoadDropDownInfra(CorpDivID, ref txtSalespersonTmp, "Salespeople");
            txtSalesperson = txtSalespersonTmp;

            UltraComboEditor txtInstallationTypeTmp = txtInstallationType;
            subs.LoadDropDownInfra(CorpDivID, ref txtInstallationTypeTmp, "Installation Types");
            txtInstallationType = txtInstallationTypeTmp;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a saved item (ID above zero) can be deleted; for a new item the button does
            // nothing.
            if (_pendingImplementationID > 0)
            {
                MsgBoxResult result = Interaction.MsgBox("Are you sure you want to delete this item?", MsgBoxStyle.YesNo);
                if (result == MsgBoxResult.Yes)
                {
                    SqlConnection sqlConnection1 = new SqlConnection(Functions.ADONet);

                    SqlCommand cmd = new SqlCommand("DELETE FROM PendingProjectImplementationItem WHERE PendingProjectImplementationItemID = @PendingProjectImplementationItemID", sqlConnection1);
                    cmd.Parameters.AddWithValue("@PendingProjectImplementationItemID", _pendingImplementationID);

                    sqlConnection1.Open();
                    cmd.ExecuteNonQuery();

                    // The event is raised after the row is gone but before the connection and
                    // dialog close.
                    if (PendingProjectImplentationItemDeleted != null)
                        PendingProjectImplentationItemDeleted(EvItem);

                    sqlConnection1.Close();

                    ((Form)this.ParentForm).Close();
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Times are checked here so a missing time gets its own message before Save's general
            // required-fields check.
            if (txtStartTime.TextLength > 0 && txtEndTime.TextLength > 0)
            {
                // Each time is placed on its own date, so the full start and end moments are
                // compared; an empty end date is left for Save to report.
                if (Operators.CompareString(txtEndDate.Text, "", false) > 0 &&
                    Conversions.ToDate(txtStartDate.Text + " " + txtStartTime.Text) > Conversions.ToDate(txtEndDate.Text + " " + txtEndTime.Text))
                {
                    Interaction.MsgBox("End Date can not be earlier than start date");
                }
                else
                {
                    // The form closes only when Save reports success, so after any failure the
                    // user stays on the entered values.
                    if (Save())
                    {
                        ((Form)this.ParentForm).Close();
                    }
                }
            }
            else
            {
                Interaction.MsgBox(
                    "Start Time and End Time are Required to Save.  Please try again.",
                    MsgBoxStyle.Exclamation,
                    "Save Aborted");
            }
        }

        /// <summary>
        /// Validation: the seven compared fields must be non-empty (CompareString against "" is
        /// above zero for any non-empty text); salesperson and description may be blank. Returns
        /// false after showing a message on validation failure or on any exception.
        /// </summary>
        private bool Save()
        {
            if (Operators.CompareString(txtInstallationType.Text, "", false) > 0 &&
                Operators.CompareString(txtStartDate.Text, "", false) > 0 &&
                Operators.CompareString(txtEndDate.Text, "", false) > 0 &&
                Operators.CompareString(txtStartTime.Text, "", false) > 0 &&
                Operators.CompareString(txtEndTime.Text, "", false) > 0 &&
                Operators.CompareString(txtItemColor.Text, "", false) > 0 &&
                Operators.CompareString(txtTextColor.Text, "", false) > 0)
            {
                SqlConnection sqlConnection1 = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = sqlConnection1;
                cmd.CommandType = CommandType.StoredProcedure;

                try
                {
                    // ID zero means insert: the procedure also gets the current user's ID, and its
                    // first result value becomes the new ID through ExecuteScalar; otherwise the
                    // item ID picks the row to update.
                    if (_pendingImplementationID == 0)
                    {
                        cmd.CommandText = "InsertPendingProjectImplementationItem2";

                        SqlParameter sqlParam = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.Add(sqlParam);
                    }
                    else
                    {
                        cmd.CommandText = "UpdatePendingProjectImplementationItem2";
                        SqlParameter sqlParam = new SqlParameter("@PendingProjectImplementationItemID", _pendingImplementationID);
                        cmd.Parameters.Add(sqlParam);
                    }

                    SqlParameter sqlParam1 = new SqlParameter("@Salesperson", txtSalesperson.Text);
                    cmd.Parameters.Add(sqlParam1);

                    SqlParameter sqlParam2 = new SqlParameter("@InstallationType", txtInstallationType.Text);
                    cmd.Parameters.Add(sqlParam2);

                    SqlParameter sqlParam3 = new SqlParameter("@Description", txtDescription.Text);
                    cmd.Parameters.Add(sqlParam3);

                    // Dates go out as short-date strings built from the editors' Value and times
                    // as the combo text, so the procedure receives text in the current culture's
                    // format.
                    SqlParameter sqlParam4 = new SqlParameter("@StartDate", Conversions.ToDate(txtStartDate.Value).ToShortDateString());
                    cmd.Parameters.Add(sqlParam4);

                    SqlParameter sqlParam5 = new SqlParameter("@EndDate", Conversions.ToDate(txtEndDate.Value).ToShortDateString());
                    cmd.Parameters.Add(sqlParam5);

                    SqlParameter sqlParam6 = new SqlParameter("@StartTime", txtStartTime.Text);
                    cmd.Parameters.Add(sqlParam6);

                    SqlParameter sqlParam7 = new SqlParameter("@EndTime", txtEndTime.Text);
                    cmd.Parameters.Add(sqlParam7);

                    SqlParameter sqlParam8 = new SqlParameter("@ItemColor", txtItemColor.Text);
                    cmd.Parameters.Add(sqlParam8);

                    SqlParameter sqlParam9 = new SqlParameter("@TextColor", txtTextColor.Text);
                    cmd.Parameters.Add(sqlParam9);

                    sqlConnection1.Open();

                    if (_pendingImplementationID == 0)
                    {
                        _pendingImplementationID = Conversions.ToInteger(cmd.ExecuteScalar());
                    }
                    else
                    {
                        cmd.ExecuteNonQuery();
                        if (EvItem != null)
                        {
                            // Date and time text are joined and parsed together, e.g. "3/4/2024" +
                            // " " + "9:15 AM".
                            EvItem.StartDateTime = Conversions.ToDate(txtStartDate.Text + " " + txtStartTime.Text);
                            // Subtracting one second keeps the appointment ending just before the
                            // entered end, e.g. 5:00 PM becomes 4:59:59 PM; the ID setter adds it
                            // back for display.
                            EvItem.EndDateTime = Conversions.ToDate(txtEndDate.Text + " " + txtEndTime.Text).AddSeconds(-1);

                            EvItem.Subject = Strings.Trim(txtSalesperson.Text + " " + txtInstallationType.Text + " - " + txtDescription.Text);
                            EvItem.Description = txtDescription.Text + "\r\n" + txtInstallationType.Text;

                            // The casts expect each color picker's Value to hold a Color.
                            EvItem.Appearance.BackColor = (Color)txtItemColor.Value;
                            EvItem.Appearance.ForeColor = (Color)txtTextColor.Value;
                        }
                    }

                    // The same open connection is reused for a plain-text command with the
                    // parameters cleared, so the division is written for both inserts and updates,
                    // once the new ID is known.
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Update PendingProjectImplementationItem set CorporateDivisionID = @CorporateDivisionID where PendingProjectImplementationItemID = @PendingProjectImplementationItemID";
                    cmd.Parameters.AddWithValue("@CorporateDivisionID", CorpDivID);
                    cmd.Parameters.AddWithValue("@PendingProjectImplementationItemID", _pendingImplementationID);
                    cmd.ExecuteNonQuery();

                    sqlConnection1.Close();

                    // An update with an appointment has already been reflected in it, so the
                    // changed event fires only when there is no appointment, for inserts and
                    // updates alike.
                    if (EvItem == null)
                    {
                        if (PendingProjectImplentationItemChanged != null)
                            PendingProjectImplentationItemChanged(_pendingImplementationID);
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // If the insert succeeded but the division update threw,
                    // _pendingImplementationID already holds the new ID, so pressing Save again
                    // updates that row instead of inserting another.
                    Interaction.MsgBox(ex.Message);
                    sqlConnection1.Close();
                    return false;
                }
            }
            else
            {
                Interaction.MsgBox("Fields in red are required. Please ensure all fields are filled out.");
                return false;
            }
        }

        #endregion
    }
}
