/*
 * Shows rows of the TeletracData table for a chosen date range, lets the user correct a row's
 * MessageData text, and applies selected messages to installation and service time records. Search
 * loads the rows into a grid hosted inside a template control. Edits to MessageData are written
 * back one cell at a time after the user confirms. Process Selected re-reads each selected row and
 * splits its message into five space-separated fields. The third field picks an installer or
 * technician assignment for the event's day, found or created; the first two fields pick the start
 * or end column that gets the event time, and the row is then marked Processed = 1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// A designer-built control. The constructor must call InitializeComponent before anything
    /// else, because the later steps use pnlResults, and only InitializeComponent creates it.
    /// </summary>
    [DesignerGenerated()]
    public class TeletracRawDataViewer : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base class is disposed even if disposing the
            // component list throws.
            try
            {
                // Disposes the container only on an explicit Dispose call. When the finalizer
                // calls this, managed members may already be gone.
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Builds the layout: the button bar Panel1 and the splitter are docked at the bottom, and
        /// pnlResults fills the rest. WinForms lays out docked controls from the last added to the
        /// first, so adding pnlResults first lets it take only the space left after the bottom
        /// controls. Both date editors start with a null Value, so a search cannot run until the
        /// user picks both dates. The two buttons get their Click handlers here.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            Panel1 = new Panel();
            btnProcess = new Infragistics.Win.Misc.UltraButton();
            btnProcess.Click += new EventHandler(btnProcess_Click);
            btnSearch = new Infragistics.Win.Misc.UltraButton();
            btnSearch.Click += new EventHandler(btnSearch_Click);
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            dtInstallStart = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            dtInstallEnd = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            pnlResults = new Panel();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dtInstallStart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInstallEnd).BeginInit();
            SuspendLayout();
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = SystemColors.Control;
            UltraSplitter1.Dock = DockStyle.Bottom;
            UltraSplitter1.Location = new Point(0, 361);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 100;
            UltraSplitter1.Size = new Size(819, 6);
            UltraSplitter1.TabIndex = 3;
            // 
            // Panel1
            // 
            Panel1.Controls.Add(btnProcess);
            Panel1.Controls.Add(btnSearch);
            Panel1.Controls.Add(UltraLabel1);
            Panel1.Controls.Add(dtInstallStart);
            Panel1.Controls.Add(UltraLabel9);
            Panel1.Controls.Add(dtInstallEnd);
            Panel1.Controls.Add(UltraLabel8);
            Panel1.Dock = DockStyle.Bottom;
            Panel1.Location = new Point(0, 367);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(819, 37);
            Panel1.TabIndex = 2;
            // 
            // btnSearch
            // 
            btnSearch.Location = new Point(762, 6);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(49, 23);
            btnSearch.TabIndex = 497;
            btnSearch.Text = "Search";
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.ImeMode = ImeMode.NoControl;
            UltraLabel1.Location = new Point(223, 10);
            UltraLabel1.Margin = new Padding(4, 3, 4, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(23, 15);
            UltraLabel1.TabIndex = 464;
            UltraLabel1.Text = "and";
            // 
            // dtInstallStart
            // 
            dtInstallStart.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            appearance1.ImageAlpha = Alpha.Opaque;
            dtInstallStart.ButtonAppearance = appearance1;
            dtInstallStart.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtInstallStart.Location = new Point(129, 8);
            dtInstallStart.Margin = new Padding(4, 3, 4, 3);
            dtInstallStart.Name = "dtInstallStart";
            dtInstallStart.Size = new Size(87, 20);
            dtInstallStart.TabIndex = 460;
            dtInstallStart.TextRenderingMode = TextRenderingMode.Default;
            dtInstallStart.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            dtInstallStart.Value = null;
            // 
            // UltraLabel9
            // 
            UltraLabel9.AutoSize = true;
            UltraLabel9.ImeMode = ImeMode.NoControl;
            UltraLabel9.Location = new Point(12, 10);
            UltraLabel9.Margin = new Padding(4, 3, 4, 3);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new Size(106, 15);
            UltraLabel9.TabIndex = 461;
            UltraLabel9.Text = "Event Date Between";
            // 
            // dtInstallEnd
            // 
            dtInstallEnd.BorderStyle = Infragistics.Win.UIElementBorderStyle.Default;
            appearance2.ImageAlpha = Alpha.Opaque;
            dtInstallEnd.ButtonAppearance = appearance2;
            dtInstallEnd.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            dtInstallEnd.Location = new Point(254, 9);
            dtInstallEnd.Margin = new Padding(4, 3, 4, 3);
            dtInstallEnd.Name = "dtInstallEnd";
            dtInstallEnd.Size = new Size(88, 20);
            dtInstallEnd.TabIndex = 462;
            dtInstallEnd.TextRenderingMode = TextRenderingMode.Default;
            dtInstallEnd.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            dtInstallEnd.Value = null;
            // 
            // UltraLabel8
            // 
            appearance3.ForeColor = Color.LightSteelBlue;
            appearance3.TextTrimming = TextTrimming.EllipsisCharacterWithLineLimit;
            UltraLabel8.Appearance = appearance3;
            UltraLabel8.AutoSize = true;
            UltraLabel8.ImeMode = ImeMode.NoControl;
            UltraLabel8.Location = new Point(251, 12);
            UltraLabel8.Margin = new Padding(4, 3, 4, 3);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new Size(8, 15);
            UltraLabel8.TabIndex = 463;
            UltraLabel8.Text = "-";
            // 
            // pnlResults
            // 
            pnlResults.Dock = DockStyle.Fill;
            pnlResults.Location = new Point(0, 0);
            pnlResults.Name = "pnlResults";
            pnlResults.Size = new Size(819, 361);
            pnlResults.TabIndex = 4;
            // 
            // btnProcess
            // 
            btnProcess.Location = new Point(650, 6);
            btnProcess.Name = "btnProcess";
            btnProcess.Size = new Size(108, 23);
            btnProcess.TabIndex = 498;
            btnProcess.Text = "Process Selected";
            // 
            // TeletracRawDataViewer
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(pnlResults);
            Controls.Add(UltraSplitter1);
            Controls.Add(Panel1);
            Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "TeletracRawDataViewer";
            Size = new Size(819, 404);
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dtInstallStart).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInstallEnd).EndInit();
            ResumeLayout(false);
        }

        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;

        internal Panel Panel1;

        /// <summary>
        /// Runs btnSearch_Click, which fills the grid for the chosen event-date range.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnSearch;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;

        /// <summary>
        /// Start of the event-date range. Its Value is used as it is, including any time part.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInstallStart;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel9;

        /// <summary>
        /// End of the event-date range. Only its date part is used, so the whole of that day is
        /// included.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtInstallEnd;

        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;

        internal Panel pnlResults;

        /// <summary>
        /// Runs btnProcess_Click on whatever grid rows are selected at the time of the click.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnProcess;

        /// <summary>
        /// The template control that hosts the grid. It is created in the constructor and docked to
        /// fill pnlResults; btnSearch_Click sets its GridName after each load.
        /// </summary>
        private GridTemplate TeletracRawDataCTL;
        /// <summary>
        /// Backing field for TeletracRawDataGrid. Assign it through the property so the
        /// AfterCellUpdate handler moves with it.
        /// </summary>
        private UltraGrid _TeletracRawDataGrid;

        /// <summary>
        /// The grid everything here works on. Its setter keeps exactly one AfterCellUpdate
        /// subscription, on the current grid.
        /// </summary>
        internal virtual UltraGrid TeletracRawDataGrid
        {
            // Synchronized locks the control instance, so a get cannot run in the middle of a swap
            // done by the setter.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TeletracRawDataGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooks the handler from the old grid first. Without this, the old grid would
                // keep calling TeletracRawDataGrid_AfterCellUpdate after the swap, and setting the
                // same grid twice would hook the handler twice.
                if (_TeletracRawDataGrid is object)
                {
                    _TeletracRawDataGrid.AfterCellUpdate -= TeletracRawDataGrid_AfterCellUpdate;
                }

                // A null value clears the grid and leaves no handler attached.
                _TeletracRawDataGrid = value;
                if (_TeletracRawDataGrid is object)
                {
                    _TeletracRawDataGrid.AfterCellUpdate += TeletracRawDataGrid_AfterCellUpdate;
                }
            }
        }

        /// <summary>
        /// Replaces the grid's data with every TeletracData row whose EventDateTime lies in the
        /// chosen range. MessageData is then made the editable column.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both editors must hold a value; if either is empty, the user is told and the grid
            // stays as it was.
            if (dtInstallStart.Value is object && dtInstallEnd.Value is object)
            {
                // Both dates are turned into text with the current culture's format and placed
                // inside quotes, so the server has to read that format as a date. The range
                // includes the whole of the end day.
                TeletracRawDataGrid.DataSource = subs.CreateDataTable("Select * from TeletracData where EventDateTime >= '" + Conversions.ToString(dtInstallStart.Value) + "' and EventDateTime < '" + Conversions.ToString(Conversions.ToDate(dtInstallEnd.Value).Date.AddDays(1)) + "'");
                // Sets the template's GridName after each successful load.
                TeletracRawDataCTL.GridName = "Teletrac Raw Data";
                // The column settings are applied after DataSource is set, because the MessageData
                // column exists in band 0 only once the table is bound. Making it editable is what
                // lets TeletracRawDataGrid_AfterCellUpdate fire for that column.
                TeletracRawDataGrid.DisplayLayout.Bands[0].Columns["MessageData"].CellActivation = Activation.AllowEdit;
                TeletracRawDataGrid.DisplayLayout.Bands[0].Columns["MessageData"].CellClickAction = CellClickAction.EditAndSelectText;
            }
            else
            {
                // A plain message box; nothing is queried.
                Interaction.MsgBox("Please fill out start and end dates to view data");
            }
        }

        /// <summary>
        /// The order matters. InitializeComponent creates pnlResults, the template is placed in it,
        /// and only then is the template's grid handed to the property, which attaches the
        /// cell-update handler.
        /// </summary>
        public TeletracRawDataViewer()
        {
            InitializeComponent();
            // The template is built with no source, an empty name and no drag support.
            TeletracRawDataCTL = new GridTemplate(null, "", DragRecordType.None);
            TeletracRawDataCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(TeletracRawDataCTL);
            // Assigning through the property, not the backing field, is what attaches the
            // AfterCellUpdate handler.
            TeletracRawDataGrid = TeletracRawDataCTL.grid;
        }

        /// <summary>
        /// Saves a user's change to MessageData back to TeletracData, using the row's
        /// TeletracDataID as the key.
        /// </summary>
        private void TeletracRawDataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only non-null MessageData values are written. Changes to other columns do nothing
            // here.
            if (e.Cell.Column.Key == "MessageData" && e.Cell.Value != DBNull.Value)
            {
                // The change is saved only while the row's Processed value equals 0. A row already
                // marked 1 by btnProcess_Click is not saved to the database, though the grid still
                // shows the edited text.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["Processed"].Value, 0, false)))
                {
                    // If the user answers No, nothing is written, and the grid keeps the new
                    // value; nothing here reverts it.
                    if (Interaction.MsgBox("Are you sure you want to edit the Message Data?", MsgBoxStyle.YesNo, "Confirm Message Data Update") == MsgBoxResult.Yes)
                    {
                        var cmd = new SqlCommand();
                        // The new text goes in as a parameter, and the row id is appended straight
                        // from the grid cell.
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set MessageData = @MessageData where TeletracDataID = ", e.Cell.Row.Cells["TeletracDataID"].Value));
                        cmd.Parameters.AddWithValue("@MessageData", e.Cell.Value);
                        // The command has no connection set here; it is handed to
                        // subs.PerformUpdateQry as it is.
                        subs.PerformUpdateQry(cmd);
                    }
                }
            }
        }

        /// <summary>
        /// Applies each selected grid row's message to the time records. A message that matches no
        /// case, or finds no schedule to attach to, is left with Processed unchanged, so it can be
        /// processed again later.
        /// </summary>
        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Two connections are opened. The reader on cn stays open while cmd2 runs its lookups
            // and updates, and without multiple active result sets, a connection with an open
            // reader cannot run another command.
            var cn = new SqlConnection(Functions.ADONet);
            SqlDataReader dr;
            var cmd = new SqlCommand("", cn);
            string[] arrMessage;
            var cn2 = new SqlConnection(Functions.ADONet);
            var cmd2 = new SqlCommand("", cn2);
            SqlDataReader dr2;
            object objStart = null;
            object objEnd = null;
            // Hours of travel, despite the name. It is reset to 0 after each travel-end message,
            // so a missing start or end time leads to TravelTime = 0.
            decimal decMinutes;
            decMinutes = 0m;
            cn.Open();
            cn2.Open();
            object objScheduleID, objTechnicianID;
            // Rows are handled in the grid's selection order, and each one is re-read from the
            // database, so the stored MessageData and EventDateTime are used rather than the
            // grid's copy.
            foreach (UltraGridRow ugr in TeletracRawDataGrid.Selected.Rows)
            {
                cmd.CommandType = CommandType.Text;
                // The id comes from the grid cell and is appended as text. At most one row is
                // expected, but the while loop below handles any number.
                cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select * from teletracData where TeletracDataID = ", ugr.Cells["TeletracDataID"].Value));
                dr = cmd.ExecuteReader(CommandBehavior.Default);
                while (dr.Read())
                {
                    // A VB text comparison; only MessageData that sorts after the empty string,
                    // meaning non-empty text, is parsed.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["MessageData"], "", false)))
                    {
                        // Only outer spaces are trimmed. Two spaces in a row produce an empty
                        // field, which changes the count, so the message is skipped. For example,
                        // "1 1 1 E7 J9" gives five fields, while "1  1 1 E7 J9" gives six.
                        arrMessage = Conversions.ToString(dr["MessageData"]).Trim().Split(' ');
                        // Field 2 equal to "1" takes the installation path. Field 3 is the
                        // employee number and field 4 is the job number; fields 0 and 1 choose the
                        // column below.
                        if (arrMessage.Count() == 5 && arrMessage[2] == "1")
                        {
                            bool blnInstallExists;
                            // Clears the last message's parameters. These two then stay on cmd2
                            // for every statement run for this message, including updates that do
                            // not name them.
                            cmd2.Parameters.Clear();
                            cmd2.Parameters.AddWithValue("@JobNumber", arrMessage[4]);
                            cmd2.Parameters.AddWithValue("@EmployeeNumber", arrMessage[3]);
                            objScheduleID = null;
                            objTechnicianID = null;
                            // Finds this employee's installer row for this job on the event's
                            // calendar day. The date is built as short-date text, so the server
                            // must read the current culture's format.
                            cmd2.CommandText = "Select ProjectInstallationInstallerID from InstallerTimeImportView where AuditDateStart = '" + Conversions.ToDate(dr["EventDateTime"]).ToShortDateString() + "' and JobNumber = @JobNumber and EmployeeNumber = @EmployeeNumber";
                            objTechnicianID = cmd2.ExecuteScalar();
                            // Any non-null, non-DBNull id means an installer row already exists;
                            // otherwise one is created below from the schedule.
                            if (objTechnicianID is object && objTechnicianID != DBNull.Value)
                            {
                                blnInstallExists = true;
                            }
                            else
                            {
                                blnInstallExists = false;
                            }

                            if (blnInstallExists)
                            {
                                // Field 1 picks the pair of columns: "1" gives the travel start
                                // and end columns, and "2" gives the work start and end columns.
                                // Any other value updates nothing and leaves Processed unchanged.
                                switch (arrMessage[1] ?? "")
                                {
                                    case "1":
                                        {
                                            // Field 0 picks the column in the pair: "1" is the
                                            // start and "2" is the end.
                                            switch (arrMessage[0] ?? "")
                                            {
                                                case "1":
                                                    {
                                                        // The event time is pasted into the statement as
                                                        // text, in the client's default format for a date
                                                        // value.
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TravelTimeStart = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        // Marks the message done. This also stops later
                                                        // MessageData edits on this row from being saved.
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }

                                                case "2":
                                                    {
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TravelTimeEnd = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        // Reads back both travel times, so a start written
                                                        // by an earlier message, even one processed in
                                                        // another run, is paired with the end just written.
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select TravelTimeStart, TravelTimeEnd from ProjectInstallationInstallers where projectinstallationinstallerID = ", objTechnicianID));
                                                        dr2 = cmd2.ExecuteReader();
                                                        if (dr2.Read())
                                                        {
                                                            // A DBNull column leaves objStart or objEnd as it
                                                            // was, which here is null, because both are reset
                                                            // after each travel-end message.
                                                            if (!(dr2["TravelTimeStart"] == DBNull.Value))
                                                                objStart = dr2["TravelTimeStart"];
                                                            if (!(dr2["TravelTimeEnd"] == DBNull.Value))
                                                                objEnd = dr2["TravelTimeEnd"];
                                                            if (objStart is object && objEnd is object)
                                                            {
                                                                // DateDiff counts whole minutes, and dividing by 60d
                                                                // gives hours with a fraction. For example, a start
                                                                // of 08:00 and an end of 09:30 give 90 minutes,
                                                                // which is stored as 1.5.
                                                                decMinutes = Convert.ToDecimal(DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(objStart), Conversions.ToDate(objEnd), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60d);
                                                            }
                                                        }

                                                        // The reader must be closed before cmd2 can run
                                                        // another statement on cn2.
                                                        dr2.Close();
                                                        // decMinutes is turned into text by plain
                                                        // concatenation, so 1.5 is written as the number
                                                        // that the current culture prints.
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TravelTime = " + decMinutes + " where ProjectInstallationInstallerID = ", objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        // Clears the pair so the next travel-end message
                                                        // starts from nothing.
                                                        objEnd = null;
                                                        objStart = null;
                                                        decMinutes = 0m;
                                                        break;
                                                    }
                                            }

                                            break;
                                        }

                                    case "2":
                                        {
                                            switch (arrMessage[0] ?? "")
                                            {
                                                case "1":
                                                    {
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectInstallationInstallers set StartTime = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }

                                                case "2":
                                                    {
                                                        // This end-time update targets
                                                        // InstallerTimeImportView, using the same key as the
                                                        // other installation updates.
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update InstallerTimeImportView set EndTime = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }
                                            }

                                            break;
                                        }
                                }
                            }
                            else
                            {
                                // No installer row was found for this message. The code looks for
                                // the schedule entry for the job on that day and adds the employee
                                // to it.
                                objScheduleID = null;
                                objTechnicianID = null;
                                // Matches the project whose JobNumber, with the text MCS removed,
                                // equals field 4. The = subquery raises an error if more than one
                                // project matches, and matches nothing if none does.
                                cmd2.CommandText = "Select ProjectInstallationID from ProjectInstallationSchedule where AuditDateStart = '" + Conversions.ToDate(dr["EventDateTime"]).ToShortDateString() + "' and ProjectID = (select ProjectID from Projects where replace(JobNumber,'MCS','') = @JobNumber)";
                                objScheduleID = cmd2.ExecuteScalar();
                                if (objScheduleID is object && objScheduleID != DBNull.Value)
                                {
                                    // Inserts one installer row for each Employees row with this
                                    // employee number, with an empty Installing value, and returns
                                    // @@Identity as the new installer id.
                                    cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert ProjectInstallationInstallers(ProjectInstallationID, Installer, Installing) Select ", objScheduleID), ", Installer, '' from Employees where EmployeeNumber = @EmployeeNumber; Select @@Identity"));
                                    objTechnicianID = cmd2.ExecuteScalar();
                                    // The event is applied only when an id comes back; otherwise
                                    // the message stays unprocessed.
                                    if (objTechnicianID is object && objTechnicianID != DBNull.Value)
                                    {
                                        // The same column choice as for an existing installer row,
                                        // applied to the row just inserted.
                                        switch (arrMessage[1] ?? "")
                                        {
                                            case "1":
                                                {
                                                    switch (arrMessage[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TravelTimeStart = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TravelTimeEnd = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Select TravelTimeStart, TravelTimeEnd from ProjectInstallationInstallers where projectinstallationinstallerID = ", objTechnicianID));
                                                                dr2 = cmd2.ExecuteReader();
                                                                if (dr2.Read())
                                                                {
                                                                    if (!(dr2["TravelTimeStart"] == DBNull.Value))
                                                                        objStart = dr2["TravelTimeStart"];
                                                                    if (!(dr2["TravelTimeEnd"] == DBNull.Value))
                                                                        objEnd = dr2["TravelTimeEnd"];
                                                                    if (objStart is object && objEnd is object)
                                                                    {
                                                                        decMinutes = Convert.ToDecimal(DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(objStart), Conversions.ToDate(objEnd), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1) / 60d);
                                                                    }
                                                                }

                                                                dr2.Close();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update ProjectInstallationInstallers set TravelTime = " + decMinutes + " where ProjectInstallationInstallerID = ", objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                objEnd = null;
                                                                objStart = null;
                                                                decMinutes = 0m;
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }

                                            case "2":
                                                {
                                                    switch (arrMessage[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                // On this path the work start is written through
                                                                // InstallerTimeImportView, while the work end below
                                                                // is written to ProjectInstallationInstallers.
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update InstallerTimeImportView set StartTime = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update ProjectInstallationInstallers set EndTime = '", dr["EventDateTime"]), "' where ProjectInstallationInstallerID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                        else if (arrMessage.Count() == 5 && arrMessage[2] == "2")
                        {
                            // Field 2 equal to "2" takes the service path. Field 4 is the service
                            // ticket id and field 3 is the employee number.
                            bool blnServiceExists;
                            cmd2.Parameters.Clear();
                            // The ticket id is passed as text from the message, and the server
                            // converts it when comparing.
                            cmd2.Parameters.AddWithValue("@ServiceTicketID", arrMessage[4]);
                            cmd2.Parameters.AddWithValue("@EmployeeNumber", arrMessage[3]);
                            objScheduleID = null;
                            objTechnicianID = null;
                            cmd2.CommandText = "Select ServiceScheduleID from ServiceSchedule where AuditDateStart = '" + Conversions.ToDate(dr["EventDateTime"]).ToShortDateString() + "' and ServiceTicketID = @ServiceTicketID";
                            objScheduleID = cmd2.ExecuteScalar();
                            // The existence check uses only this lookup: the technician row for
                            // this employee on this ticket, on the event's day.
                            cmd2.CommandText = "Select ServiceScheduleTechnicianID from TechnicianTimeImportView where AuditDateStart = '" + Conversions.ToDate(dr["EventDateTime"]).ToShortDateString() + "' and ServiceTicketID = @ServiceTicketID and EmployeeNumber = @EmployeeNumber";
                            objTechnicianID = cmd2.ExecuteScalar();
                            // A non-null, non-DBNull id means the technician is already on the
                            // schedule; otherwise the code tries to add them.
                            if (objTechnicianID is object && objTechnicianID != DBNull.Value)
                            {
                                blnServiceExists = true;
                            }
                            else
                            {
                                blnServiceExists = false;
                            }

                            if (blnServiceExists)
                            {
                                // The same field 1 and field 0 choice as on the installation path,
                                // but every write goes through TechnicianTimeImportView and is
                                // keyed by ServiceScheduleTechnicianID.
                                switch (arrMessage[1] ?? "")
                                {
                                    case "1":
                                        {
                                            switch (arrMessage[0] ?? "")
                                            {
                                                case "1":
                                                    {
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeStart = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }

                                                case "2":
                                                    {
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeEnd = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        // The travel hours here are worked out on the
                                                        // server. datediff returns whole minutes, and
                                                        // dividing by 60.0 keeps the fraction, so 90 minutes
                                                        // is stored as 1.5, as on the installation path.
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ServiceScheduleTechnicianID = ", objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }
                                            }

                                            break;
                                        }

                                    case "2":
                                        {
                                            switch (arrMessage[0] ?? "")
                                            {
                                                case "1":
                                                    {
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set StartTime = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }

                                                case "2":
                                                    {
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set EndTime = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                        cmd2.ExecuteNonQuery();
                                                        cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                        cmd2.ExecuteNonQuery();
                                                        break;
                                                    }
                                            }

                                            break;
                                        }
                                }
                            }
                            else
                            {
                                // Looks up the service schedule entry for this ticket on the
                                // event's day; without one, nothing is written and the message
                                // stays unprocessed.
                                cmd2.CommandText = "Select ServiceScheduleID from ServiceSchedule where AuditDateStart = '" + Conversions.ToDate(dr["EventDateTime"]).ToShortDateString() + "' and ServiceTicketID = @ServiceTicketID";
                                objScheduleID = cmd2.ExecuteScalar();
                                if (objScheduleID is object && objScheduleID != DBNull.Value)
                                {
                                    // Inserts one technician row for each Employees row with this
                                    // employee number, using the trimmed Tech value, and returns
                                    // @@Identity as the new technician id.
                                    cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Insert ServiceScheduleTechnicians(ServiceScheduleID, ServiceTechnician) Select ", objScheduleID), ", rtrim(Tech) from Employees where EmployeeNumber = @EmployeeNumber; Select @@Identity"));
                                    objTechnicianID = cmd2.ExecuteScalar();
                                    if (objTechnicianID is object && objTechnicianID != DBNull.Value)
                                    {
                                        // The event is applied to the new technician row using the
                                        // same column choice as above.
                                        switch (arrMessage[1] ?? "")
                                        {
                                            case "1":
                                                {
                                                    switch (arrMessage[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeStart = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTimeEnd = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                // Travel hours are worked out on the server from the
                                                                // columns as they are stored now, so a missing start
                                                                // leaves TravelTime NULL.
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TechnicianTimeImportView set TravelTime = datediff(n, TravelTimeStart, TravelTimeEnd) / 60.0 where ServiceScheduleTechnicianID = ", objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }

                                            case "2":
                                                {
                                                    switch (arrMessage[0] ?? "")
                                                    {
                                                        case "1":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set StartTime = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }

                                                        case "2":
                                                            {
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TechnicianTimeImportView set EndTime = '", dr["EventDateTime"]), "' where ServiceScheduleTechnicianID = "), objTechnicianID));
                                                                cmd2.ExecuteNonQuery();
                                                                cmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject("Update TeletracData set Processed = 1 where TeletracDataID = ", dr["TeletracDataID"]));
                                                                cmd2.ExecuteNonQuery();
                                                                break;
                                                            }
                                                    }

                                                    break;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Closes this row's reader before the next selected row runs cmd.ExecuteReader on
                // the same connection again.
                dr.Close();
            }

            // Both connections are closed only after every selected row has been handled.
            cn2.Close();
            cn.Close();
        }
    }
}
