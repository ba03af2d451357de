/*
 * Shows a small dialog for deleting an event that belongs to a recurring series, then runs the SQL
 * deletes that match the chosen option. The constructor queries the events table once to decide
 * whether the given event is the series creator ("parent") or a member ("child"), and stores that
 * with the id in instance fields. The OK handler reads both fields and the three radio buttons,
 * and issues DELETE statements against the events and eventinvitations tables through short-lived
 * SqlClient connections. After the deletes it asks ScheduleModel to refresh and closes the form;
 * Cancel closes it without touching the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Modal-style tool window; the caller passes the event id, and the parent/child classification
    /// is fixed at construction, before the user picks an option.
    /// </summary>
    public class RecurringEventDeleteWizard : System.Windows.Forms.Form
    {

        /// <summary>
        /// Classifies the event by whether any row names it as its recurrence creator: for EventID
        /// 42, one row with recurrencecreatorid = 42 makes it a parent; no such row makes it a
        /// child.
        /// </summary>
        public RecurringEventDeleteWizard(int EventID)
        {
            // Subscribed before the controls are built so the handler is in place for every close,
            // including the one from the OK button.
            Closing += Me_Closing;
            InitializeComponent();
            eventID = EventID;
            var argeventsConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand eventsCmd = new System.Data.SqlClient.SqlCommand();
            eventsCmd.Connection = argeventsConn;
            // EventID is an int, so the concatenated text is always a plain number such as "... =
            // 42".
            eventsCmd.CommandText = "SELECT * FROM events WHERE recurrencecreatorid = " + EventID.ToString();
            eventsCmd.Connection.Open();
            // SingleRow is enough because only the existence of a matching row matters, not how
            // many there are.
            System.Data.SqlClient.SqlDataReader eventsReader = eventsCmd.ExecuteReader(CommandBehavior.SingleRow);
            if (eventsReader.Read())
            {
                eventType = eventTypes.parent;
            }
            else
            {
                eventType = eventTypes.child;
            }
            // The reader is closed before its connection, which is the order SqlClient expects.
            eventsReader.Close();
            argeventsConn.Close();
        }

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; a finalizer-driven call
            // (disposing false) goes straight to the base class.
            if (disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Not assigned in InitializeComponent, so the null check in Dispose covers the case where
        /// it stays unset.
        /// </summary>
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private Infragistics.Win.Misc.UltraLabel _Label4;

        internal virtual Infragistics.Win.Misc.UltraLabel Label4
        {
            // Synchronized locks on the form instance for each get and set, so concurrent
            // accessors of any of these control properties serialize on the same lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button4;

        internal virtual Infragistics.Win.Misc.UltraButton Button4
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Replacing the button through this setter first detaches Button4_Click from the
                // old instance so the handler is never attached to a control the form no longer
                // uses.
                if (_Button4 is object)
                {
                    _Button4.Click -= Button4_Click;
                }

                _Button4 = value;
                // A null assignment leaves no handler attached; only a real button gets the OK
                // logic.
                if (_Button4 is object)
                {
                    _Button4.Click += Button4_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraButton _Button5;

        internal virtual Infragistics.Win.Misc.UltraButton Button5
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same detach-then-attach rewiring as Button4, here for the Cancel handler.
                if (_Button5 is object)
                {
                    _Button5.Click -= Button5_Click;
                }

                _Button5 = value;
                if (_Button5 is object)
                {
                    _Button5.Click += Button5_Click;
                }
            }
        }

        private Infragistics.Win.Misc.UltraGroupBox _GroupBox1;

        internal virtual Infragistics.Win.Misc.UltraGroupBox GroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GroupBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton1;

        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton1 = value;
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton2;

        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton2 = value;
            }
        }

        private System.Windows.Forms.RadioButton _RadioButton3;

        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton3 = value;
            }
        }

        /// <summary>
        /// Builds the controls and wires the Click handlers directly on the backing fields, so the
        /// property setters' rewiring is not involved at startup. RadioButton1 ("Remove only this
        /// event") starts checked, so one option is always selected, and AcceptButton makes Enter
        /// act as OK.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            _Label4 = new Infragistics.Win.Misc.UltraLabel();
            _Button4 = new Infragistics.Win.Misc.UltraButton();
            _Button4.Click += new EventHandler(Button4_Click);
            _Button5 = new Infragistics.Win.Misc.UltraButton();
            _Button5.Click += new EventHandler(Button5_Click);
            _GroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            _RadioButton3 = new System.Windows.Forms.RadioButton();
            _RadioButton2 = new System.Windows.Forms.RadioButton();
            _RadioButton1 = new System.Windows.Forms.RadioButton();
            _GroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // Label4
            // 
            _Label4.Location = new System.Drawing.Point(8, 22);
            _Label4.Name = "_Label4";
            _Label4.Size = new System.Drawing.Size(318, 28);
            _Label4.TabIndex = 26;
            _Label4.Text = "The event you wish to delete is in a series of recurring events. How would you like to proceed?";
            // 
            // Button4
            // 
            _Button4.Location = new System.Drawing.Point(274, 140);
            _Button4.Name = "_Button4";
            _Button4.Size = new System.Drawing.Size(62, 20);
            _Button4.TabIndex = 9;
            _Button4.Text = "Ok";
            // 
            // Button5
            // 
            _Button5.Location = new System.Drawing.Point(204, 140);
            _Button5.Name = "_Button5";
            _Button5.Size = new System.Drawing.Size(66, 20);
            _Button5.TabIndex = 55;
            _Button5.Text = "Cancel";
            // 
            // GroupBox1
            // 
            _GroupBox1.Controls.Add(_RadioButton3);
            _GroupBox1.Controls.Add(_RadioButton2);
            _GroupBox1.Controls.Add(_RadioButton1);
            _GroupBox1.Controls.Add(_Label4);
            _GroupBox1.ForeColor = System.Drawing.Color.Navy;
            _GroupBox1.Location = new System.Drawing.Point(4, -4);
            _GroupBox1.Name = "_GroupBox1";
            _GroupBox1.Size = new System.Drawing.Size(332, 140);
            _GroupBox1.TabIndex = 59;
            _GroupBox1.TabStop = false;
            // 
            // RadioButton3
            // 
            _RadioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            _RadioButton3.Location = new System.Drawing.Point(10, 110);
            _RadioButton3.Name = "_RadioButton3";
            _RadioButton3.Size = new System.Drawing.Size(316, 24);
            _RadioButton3.TabIndex = 29;
            _RadioButton3.Text = "Remove all associated events";
            // 
            // RadioButton2
            // 
            _RadioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            _RadioButton2.Location = new System.Drawing.Point(10, 82);
            _RadioButton2.Name = "_RadioButton2";
            _RadioButton2.Size = new System.Drawing.Size(316, 24);
            _RadioButton2.TabIndex = 28;
            _RadioButton2.Text = "Leave original event and remove recurring events";
            // 
            // RadioButton1
            // 
            _RadioButton1.Checked = true;
            _RadioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            _RadioButton1.Location = new System.Drawing.Point(10, 54);
            _RadioButton1.Name = "_RadioButton1";
            _RadioButton1.Size = new System.Drawing.Size(316, 24);
            _RadioButton1.TabIndex = 27;
            _RadioButton1.TabStop = true;
            _RadioButton1.Text = "Remove only this event";
            // 
            // RecurringEventDeleteWizard
            // 
            AcceptButton = _Button4;
            AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            BackColor = System.Drawing.SystemColors.Control;
            ClientSize = new System.Drawing.Size(340, 164);
            Controls.Add(_GroupBox1);
            Controls.Add(_Button5);
            Controls.Add(_Button4);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "RecurringEventDeleteWizard";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Tag = "0";
            Text = "Remove Recurring Events";
            _GroupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Id of the event the dialog was opened for; set once in the constructor and read by every
        /// SQL statement in the OK handler.
        /// </summary>
        private int eventID;
        /// <summary>
        /// Parent means at least one row points to this event through recurrencecreatorid; child
        /// means none does.
        /// </summary>
        private enum eventTypes
        {
            parent = 0,
            child = 1
        }

        /// <summary>
        /// Chosen in the constructor and not changed afterwards, so the OK handler always follows
        /// the branch decided when the form opened.
        /// </summary>
        private eventTypes eventType;
        /// <summary>
        /// Hands focus back to the owning window on close; the empty catch swallows any exception,
        /// such as the NullReferenceException thrown when the form was shown without an Owner.
        /// </summary>
        private void Me_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                Owner.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// OK handler. It branches first on parent/child, then on a probe query, then on which
        /// radio button is checked, and runs a fixed sequence of deletes for that combination. At
        /// most one radio-button branch runs, since the three buttons share one group box.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            var argeventsConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand eventsCmd = new System.Data.SqlClient.SqlCommand();
            eventsCmd.Connection = argeventsConn;
            // A second connection for probe queries keeps eventsCmd's connection free for the
            // deletes; both are opened here and closed together at the end.
            var argselectConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand selectCmd = new System.Data.SqlClient.SqlCommand();
            selectCmd.Connection = argselectConn;
            selectCmd.Connection.Open();
            eventsCmd.Connection.Open();
            // Parent path: the event is the creator that other rows reference through
            // recurrencecreatorid.
            if (eventType == eventTypes.parent)
            {
                // Probe for the parent branch; the comparison below is against DBNull.Value, and
                // the two outcomes lead to different delete sequences for the same options.
                selectCmd.CommandText = "SELECT eventID FROM events WHERE eventID = " + eventID.ToString() + " AND recurrenceCreatorID = null and originaleventid = null";
                if (selectCmd.ExecuteScalar() != DBNull.Value)
                {
                    // "Remove only this event": deletes the row, rows whose originaleventID points
                    // at it, and its invitations. Recurring copies linked only by
                    // recurrencecreatorid are left in place.
                    if (RadioButton1.Checked)
                    {
                        eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                        // ExecuteScalar is used only to run the DELETE; its return value is
                        // ignored.
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                    }
                    else if (RadioButton2.Checked)
                    {
                        // Another connection is needed because recReader stays open while
                        // eventsCmd runs deletes, and a SqlConnection with an open reader cannot
                        // run a second command.
                        var argrecConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand recCmd = new System.Data.SqlClient.SqlCommand();
                        recCmd.Connection = argrecConn;
                        // Lists every event created by this one; each is removed in the loop below
                        // while the creator itself is kept.
                        recCmd.CommandText = "select eventid FROM events WHERE recurrencecreatorid = " + eventID.ToString();
                        recCmd.Connection.Open();
                        System.Data.SqlClient.SqlDataReader recReader = recCmd.ExecuteReader();
                        while (recReader.Read())
                        {
                            // ConcatenateObject turns the reader values into text, so for an id of
                            // 57 the command becomes "DELETE FROM events WHERE originaleventID =
                            // 57 or eventid = 57".
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM events WHERE originaleventID = ", recReader["eventID"]), " or eventid = "), recReader["eventid"]);
                            eventsCmd.ExecuteScalar();
                            // Invitations of each recurring copy go as well, matched by that
                            // copy's id.
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventid = ", recReader["eventID"]);
                            eventsCmd.ExecuteScalar();
                        }

                        // The reader must be closed before its connection, and before recCmd can
                        // be reused on that connection.
                        recReader.Close();
                        recCmd.Connection.Close();
                    }
                    else if (RadioButton3.Checked)
                    {
                        // "Remove all associated events" on a parent: first the same per-copy
                        // deletes as the option above, then the parent itself.
                        var argrecConn1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand recCmd = new System.Data.SqlClient.SqlCommand();
                        recCmd.Connection = argrecConn1;
                        recCmd.CommandText = "select eventid FROM events WHERE recurrencecreatorid = " + eventID.ToString();
                        recCmd.Connection.Open();
                        System.Data.SqlClient.SqlDataReader recReader = recCmd.ExecuteReader();
                        while (recReader.Read())
                        {
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM events WHERE originaleventID = ", recReader["eventID"]), " or eventid = "), recReader["eventid"]);
                            eventsCmd.ExecuteScalar();
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventid = ", recReader["eventID"]);
                            eventsCmd.ExecuteScalar();
                        }
                        recReader.Close();
                        // Reuses recCmd on the same still-open connection, which is allowed only
                        // because the previous reader was closed just above.
                        recCmd.CommandText = "select eventid FROM events WHERE originaleventid = " + eventID.ToString();
                        recReader = recCmd.ExecuteReader();
                        // Only invitations are deleted per row here; the rows themselves are
                        // removed in bulk by the originaleventID delete that follows.
                        while (recReader.Read())
                        {
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventid = ", recReader["eventID"]);
                            eventsCmd.ExecuteScalar();
                        }

                        recReader.Close();
                        recCmd.Connection.Close();
                        // The parent row and its direct dependents are removed last, after every
                        // recurring copy has been handled.
                        eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                    }
                }
                else if (RadioButton1.Checked)
                {
                    // Same three deletes as the other "only this event" branch, in a different
                    // order; all three key on the same id, so the result does not depend on the
                    // order.
                    eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                }
                else if (RadioButton2.Checked)
                {
                    // Keeps the parent and removes every row created from it in one statement;
                    // invitations of those rows are not touched here.
                    eventsCmd.CommandText = "DELETE FROM events WHERE recurrencecreatorID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                }
                else if (RadioButton3.Checked)
                {
                    // Removes the created rows first, then the parent, its invitations and the
                    // rows whose originaleventID points at it.
                    eventsCmd.CommandText = "DELETE FROM events WHERE recurrencecreatorID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                }
            }
            else
            {
                // Child path: the probe compares against DBNull.Value, the reverse of the parent
                // branch's test.
                selectCmd.CommandText = "SELECT eventID FROM events WHERE eventID = " + eventID.ToString() + " AND originaleventid = 0";
                if (selectCmd.ExecuteScalar() == DBNull.Value)
                {
                    if (RadioButton1.Checked)
                    {
                        // Deletes only this event, its invitations and rows pointing at it through
                        // originaleventID; siblings in the series remain.
                        eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                    }

                    else if (RadioButton2.Checked)
                    {
                        var argrecConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand recCmd = new System.Data.SqlClient.SqlCommand();
                        recCmd.Connection = argrecConn;
                        // This query is not filtered by eventID: it returns every event whose
                        // originaleventid is 0, and the loop deletes each of them.
                        recCmd.CommandText = "select eventID FROM events WHERE originaleventid = 0";
                        recCmd.Connection.Open();
                        System.Data.SqlClient.SqlDataReader recReader = recCmd.ExecuteReader();
                        while (recReader.Read())
                        {
                            // Same per-row delete text as in the parent loops, built from the
                            // row's own eventID.
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM events WHERE originaleventID = ", recReader["eventID"]), " or eventid = "), recReader["eventid"]);
                            eventsCmd.ExecuteScalar();
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventid = ", recReader["eventID"]);
                            eventsCmd.ExecuteScalar();
                        }

                        recReader.Close();
                        // Closing recCmd's connection here leaves eventsCmd and selectCmd open for
                        // the shared cleanup at the end of the handler.
                        recCmd.Connection.Close();
                    }
                    else if (RadioButton3.Checked)
                    {
                        var argrecConn1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        System.Data.SqlClient.SqlCommand recCmd = new System.Data.SqlClient.SqlCommand();
                        recCmd.Connection = argrecConn1;
                        recCmd.CommandText = "select eventID FROM events WHERE originaleventid = 0";
                        recCmd.Connection.Open();
                        System.Data.SqlClient.SqlDataReader recReader = recCmd.ExecuteReader();
                        while (recReader.Read())
                        {
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM events WHERE originaleventID = ", recReader["eventID"]), " or eventid = "), recReader["eventid"]);
                            eventsCmd.ExecuteScalar();
                            eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventid = ", recReader["eventID"]);
                            eventsCmd.ExecuteScalar();
                        }

                        recReader.Close();
                        recCmd.Connection.Close();
                        // After the loop, the selected event and its direct dependents are removed
                        // in case the loop did not match it.
                        eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                        eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                        eventsCmd.ExecuteScalar();
                    }
                }
                else if (RadioButton1.Checked)
                {
                    eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                }
                else if (RadioButton2.Checked)
                {
                    // The subquery finds this event's creator id and deletes every row sharing it;
                    // when the row has a recurrencecreatorID, the row itself matches and is
                    // deleted too.
                    eventsCmd.CommandText = "DELETE FROM events WHERE recurrencecreatorID = (select recurrencecreatorID from events where eventid = " + eventID.ToString() + ")";
                    eventsCmd.ExecuteScalar();
                }
                else if (RadioButton3.Checked)
                {
                    // Fetches the creator id first, because the deletes below key on it rather
                    // than on this event's id.
                    eventsCmd.CommandText = "SELECT recurrencecreatorid FROM events where eventID = " + eventID.ToString();
                    var temp = eventsCmd.ExecuteScalar();
                    // temp is null when no row matches and DBNull when the column is empty; either
                    // case skips the series deletes and goes straight to deleting this event
                    // alone.
                    if (temp is object && temp != DBNull.Value)
                    {
                        // Removes every event in the series, matched through the creator id.
                        eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM events WHERE recurrencecreatorid = ", temp);
                        eventsCmd.ExecuteNonQuery();
                        eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject(Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventid IN (select eventID from events where recurrencecreatorid = ", temp), ")");
                        eventsCmd.ExecuteNonQuery();
                        // Invitations attached to the creator event itself.
                        eventsCmd.CommandText = (string)Microsoft.VisualBasic.CompilerServices.Operators.ConcatenateObject("DELETE FROM eventinvitations WHERE eventID = ", temp);
                        eventsCmd.ExecuteNonQuery();
                        // The creator event and the events pointing at it go too, as for a parent.
                        eventsCmd.CommandText = "DELETE FROM events WHERE eventID = @creatorID OR originaleventID = @creatorID";
                        // The creator id is bound as a parameter and used twice in one statement,
                        // removing the creator row and every row whose originaleventID points at
                        // it.
                        eventsCmd.Parameters.AddWithValue("@creatorID", temp);
                        eventsCmd.ExecuteNonQuery();
                        // Clears the parameter so eventsCmd goes back to an empty parameter list
                        // before the string-built commands below reuse it.
                        eventsCmd.Parameters.Clear();
                    }

                    // Deletes this event and its dependents; if the series deletes above already
                    // removed the row, these statements just affect zero rows.
                    eventsCmd.CommandText = "DELETE FROM events WHERE eventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM eventinvitations WHERE eventid = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                    eventsCmd.CommandText = "DELETE FROM events WHERE originaleventID = " + eventID.ToString();
                    eventsCmd.ExecuteScalar();
                }
            }

            // Only the two handler-wide connections are closed here; each recCmd connection was
            // closed inside its own branch.
            selectCmd.Connection.Close();
            eventsCmd.Connection.Close();
            try
            {
                // Asks the shared schedule model to reload after the deletes; any failure is
                // swallowed so the dialog still closes.
                ScheduleModel.getInstance().RefreshSchedule();
            }
            catch
            {
            }

            // Closing raises the Closing event, so Me_Closing returns focus to the owner after
            // both OK and Cancel.
            Close();
        }

        /// <summary>
        /// Cancel: closes the dialog with no database access.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
