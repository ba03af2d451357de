using mirevik;
using mirevik.Project.Action_Items;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated]
    public class AlertsControl : UserControl
    {
        public AlertsControl()
        {
            InitializeComponent();
        }

        // UserControl overrides Dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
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

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            pnlGrid = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // pnlGrid
            pnlGrid.Dock = DockStyle.Fill;
            pnlGrid.Location = new Point(0, 0);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new Size(846, 367);
            pnlGrid.TabIndex = 1;
            // AlertsControl
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(pnlGrid);
            this.Name = "AlertsControl";
            this.Size = new Size(846, 367);
            this.ResumeLayout(false);
        }

        internal Panel pnlGrid;
        
        public GridTemplate AlertsGridControl;

        private UltraGrid _AlertsGrid;

        internal virtual UltraGrid AlertsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _AlertsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_AlertsGrid != null)
                {
                    _AlertsGrid.DoubleClickRow -= AlertsGrid_DoubleClickRow;
                }
                _AlertsGrid = value;
                if (_AlertsGrid != null)
                {
                    _AlertsGrid.DoubleClickRow += AlertsGrid_DoubleClickRow;
                }
            }
        }

        public void LoadaNote()
        {
            if (AlertsGrid.ActiveRow != (UltraGridRow)null)
            {
                if (AlertsGrid.ActiveRow.IsDataRow)
                {
                    HistoryType rt = HistoryType.Contact;
                    string key = AlertsGrid.ActiveRow.Cells[6].Value as string;
                    if (key != null)
                    {
                        switch (key)
                        {
                            case "Contact":
                                rt = HistoryType.Contact;
                                break;
                            case "Company":
                                rt = HistoryType.Company;
                                break;
                            case "Project":
                                rt = HistoryType.Project;
                                break;
                            case "Service Agreement":
                                rt = HistoryType.ServiceAgreement;
                                break;
                            case "Serviceable Item":
                                rt = HistoryType.ServiceableItem;
                                break;
                            case "User":
                                rt = HistoryType.User;
                                break;
                            case "Service Ticket":
                                rt = HistoryType.ServiceTicket;
                                break;
                            case "Employee":
                                rt = HistoryType.Employee;
                                break;
                            case "Help Desk":
                                rt = HistoryType.HelpDesk;
                                break;
                        }
                    }
                    subs.OpenNoteWithCreator(rt, Conversions.ToInteger(AlertsGrid.ActiveRow.Cells[8].Value), Conversions.ToInteger(AlertsGrid.ActiveRow.Cells[7].Value), Conversions.ToInteger(AlertsGrid.ActiveRow.Cells[0].Value), Conversions.ToInteger(AlertsGrid.ActiveRow.Cells[9].Value), (object)null);
                }
                else
                    Interaction.MsgBox((object)"No Alert was selected. Please select an Alert and try your request again", MsgBoxStyle.Information);
            }
        }

        private void AlertsGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (AlertsGrid.ActiveRow != (UltraGridRow)null)
            {
                if (AlertsGrid.ActiveRow.IsDataRow && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(AlertsGrid.ActiveRow.Cells["Type"].Value, (object)"Action Item", false)))
                    LoadaNote();
                else if (AlertsGrid.ActiveRow.IsDataRow && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(AlertsGrid.ActiveRow.Cells["Type"].Value, (object)"Action Item", false)))
                    OpenMilestone();
            }
        }

        public void OpenMilestone()
        {
            IDictionaryEnumerator recordArray = Functions.RecordArray.GetEnumerator();
            HistoryType rt = HistoryType.Contact;
            while (recordArray.MoveNext())
            {
                UltraGridRow current = (UltraGridRow)recordArray.Value;
                string key = current.Cells["Type"].Value as string;
                if (key != null)
                {
                    switch (key)
                    {
                        case "Action Item":
                            ctlActionItemDetails actionItemDetails = new ctlActionItemDetails(System.Convert.ToInt32(current.Cells["ProjectMilestoneID"].Value), ctlActionItemDetails.ActionItemState.Acknowledging, false);
                            actionItemDetails.actionItemAlertID = System.Convert.ToInt32(current.Cells["AlertID"].Value);
                            subs.AddDXToolWindow((UserControl)actionItemDetails, "Acknowledge Action Item", null);
                            continue;
                        case "Contact":
                            rt = HistoryType.Contact;
                            break;
                        case "Company":
                            rt = HistoryType.Company;
                            break;
                        case "Project":
                            rt = HistoryType.Project;
                            break;
                        case "Service Agreement":
                            rt = HistoryType.ServiceAgreement;
                            break;
                        case "Serviceable Item":
                            rt = HistoryType.ServiceableItem;
                            break;
                        case "User":
                            rt = HistoryType.User;
                            break;
                        case "Service Ticket":
                            rt = HistoryType.ServiceTicket;
                            break;
                        case "Employee":
                            rt = HistoryType.Employee;
                            break;
                        case "Help Desk":
                            rt = HistoryType.HelpDesk;
                            break;
                    }
                }
                subs.OpenNoteWithCreator(rt, Conversions.ToInteger(current.Cells["ProjectMilestoneID"].Value), Conversions.ToInteger(current.Cells["RecordID"].Value), Conversions.ToInteger(current.Cells["AlertID"].Value), Conversions.ToInteger(current.Cells["ThreadCreatorID"].Value), (object)null);
            }
        }

        public void ListMilestoneAlerts()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (AlertsGridControl == null)
            {
                AlertsGridControl = new GridTemplate((DataSet)null, "", DragRecordType.Alert);
                AlertsGridControl.Dock = DockStyle.Fill;
                pnlGrid.Controls.Add((Control)AlertsGridControl);
                ((Control)AlertsGridControl).Show();
                AlertsGridControl.TBar.Tools["Adv"].SharedProps.Visible = false;
                AlertsGrid = AlertsGridControl.grid;
            }
            SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
            SqlDataReader sqlDataReader1 = (SqlDataReader)null;
            DataSet dataSet = new DataSet();
            DataTable table = new DataTable();
            table.Columns.Add("AlertID", typeof(int));
            table.Columns.Add("icon", typeof(System.Drawing.Image));
            table.Columns.Add("Alert Type", typeof(string));
            table.Columns.Add("Record", typeof(string));
            table.Columns.Add("Sent By", typeof(string));
            table.Columns.Add("Date Sent", typeof(DateTime));
            table.Columns.Add("Type", typeof(string));
            table.Columns.Add("RecordID", typeof(int));
            table.Columns.Add("ProjectMilestoneID", typeof(int));
            table.Columns.Add("ThreadCreatorID", typeof(int));
            table.Columns.Add("AnswerToThreadID", typeof(int));
            table.Columns.Add("Note", typeof(string));
            sqlCommand.Connection = sqlConnection;
            sqlCommand.CommandText = "ListMilestoneAlerts2 @UserID";
            sqlCommand.Parameters.AddWithValue("@UserID", Functions.UserID);
            sqlConnection.Open();
            SqlDataReader sqlDataReader2 = sqlCommand.ExecuteReader(CommandBehavior.Default);
            while (sqlDataReader2.Read())
            {
                DataRow row = table.NewRow();
                row[2] = (object)("Action Item " + Strings.RTrim(Conversions.ToString(sqlDataReader2["Status"])) + " - " + Strings.RTrim(Conversions.ToString(sqlDataReader2["ProjectMilestone"])));
                row[0] = sqlDataReader2["ProjectMilestoneAlertID"];
                if (sqlDataReader2["Reference"] is DBNull)
                    row[3] = (object)"";
                else
                    row[3] = Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject((object)"Project #: ", sqlDataReader2["ProjectID"]), (object)" - "), (object)Strings.RTrim(Conversions.ToString(sqlDataReader2["Reference"])));
                if (!(sqlDataReader2["CompletedBy"] is DBNull))
                    row[4] = sqlDataReader2["CompletedBy"];
                else
                    row[4] = (object)"";
                row[5] = sqlDataReader2["CreateDate"];
                row[6] = (object)"Action Item";
                row[7] = sqlDataReader2["ProjectID"];
                row[8] = sqlDataReader2["ProjectMilestoneID"];
                row[9] = (object)0;
                row[11] = sqlDataReader2["Reply"];
                table.Rows.Add(row);
            }
            sqlDataReader2.Close();
            SqlConnection sqlConnection1 = new SqlConnection(Functions.ADONet);
            SqlCommand sqlCommand1 = new SqlCommand();
            sqlCommand1.Connection = sqlConnection1;
            sqlCommand.CommandText = "CheckNoteAlerts @UserID";
            sqlConnection1.Open();
            SqlDataReader sqlDataReader3 = sqlCommand.ExecuteReader(CommandBehavior.Default);
            while (sqlDataReader3.Read())
            {
                DataRow row = table.NewRow();
                switch (Strings.RTrim(Conversions.ToString(sqlDataReader3["Type"])) ?? "")
                {
                    case "Contact":
                        sqlCommand1.CommandText = "LoadContactNoteDetails4 @NoteID";
                        break;
                    case "Company":
                        sqlCommand1.CommandText = "LoadCompanyNoteDetails4 @NoteID";
                        break;
                    case "Project":
                        sqlCommand1.CommandText = "LoadProjectNoteDetails4 @NoteID";
                        break;
                    case "Employee":
                        sqlCommand1.CommandText = "LoadEmployeeNoteDetails4 @NoteID";
                        break;
                    case "Service Agreement":
                        sqlCommand1.CommandText = "LoadServiceAgreementNoteDetails4 @NoteID";
                        break;
                    case "Serviceable Item":
                        sqlCommand1.CommandText = "LoadEquipmentNoteDetails4 @NoteID";
                        break;
                    case "Service Ticket":
                        sqlCommand1.CommandText = "LoadServiceTicketNoteDetails4 @NoteID";
                        break;
                    case "Asset":
                        sqlCommand1.CommandText = "LoadCompanyAssetNoteDetails4 @NoteID";
                        break;
                    case "User":
                        sqlCommand1.CommandText = "LoadUserNoteDetails4 @NoteID";
                        break;
                    case "Help Desk":
                        sqlCommand1.CommandText = "LoadHelpDeskNoteDetails @NoteID";
                        break;
                }
                sqlCommand1.Parameters.Clear();
                sqlCommand1.Parameters.AddWithValue("@NoteID", sqlDataReader3["NoteID"]);
                sqlDataReader1 = sqlCommand1.ExecuteReader();
                row[2] = (object)(Strings.RTrim(Conversions.ToString(sqlDataReader3["Type"])) + " Note");
                row[0] = sqlDataReader3["SystemNoteAlertID"];
                if (sqlDataReader1.Read())
                {
                    row[3] = sqlDataReader1[0];
                    row[11] = sqlDataReader1[1];
                }
                sqlDataReader1.Close();
                row[4] = (object)Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader3["CreatedBy"], (object)"")));
                row[5] = sqlDataReader3["CreateDate"];
                row[6] = (object)Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader3["Type"], (object)"")));
                row[7] = sqlDataReader3["RecordID"];
                row[8] = sqlDataReader3["NoteID"];
                if (sqlDataReader3["ThreadCreatorID"] != DBNull.Value)
                    row[9] = sqlDataReader3["ThreadCreatorID"];
                else
                    row[9] = (object)0;
                if (sqlDataReader3["AnswerToThreadID"] != DBNull.Value)
                    row[10] = sqlDataReader3["AnswerToThreadID"];
                else
                    row[10] = (object)0;
                table.Rows.Add(row);
            }
            sqlDataReader3.Close();
            sqlConnection1.Close();
            sqlConnection.Close();
            AlertsGrid.DataSource = (object)table;
            AlertsGridControl.GridName = "Main Alerts";
            Cursor.Current = Cursors.Default;
        }
    }
}
