/*
 * Runs a grouped count-and-average query over PhoneMessageAnalysisView, built from the form's date
 * ranges and grouping choice, and shows the result in a grid. The constructor puts a GridTemplate
 * into Panel2 and points MSGSearchGrid at its grid. Button3_Click builds the SQL, fills that grid
 * and keeps the WHERE condition in DetailsQry, which Button1_Click then hands to a details window,
 * so details follow the last query run.
 */
using Infragistics.Win.Misc;
using System;
using System.Data;
using System.Windows.Forms;

namespace mirevik
{
    public partial class MessageAnalysis : UserControl
    {
        public MessageAnalysis()
        {
            InitializeComponent();
            // The template starts with no data; rows appear only when Button3_Click assigns a
            // DataTable to MSGSearchGrid.
            MSGSearchCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            MSGSearchCTL.Dock = DockStyle.Fill;
            Panel2.Controls.Add(MSGSearchCTL);
            MSGSearchGrid = MSGSearchCTL.grid;
        }

        GridTemplate MSGSearchCTL;
        /// <summary>
        /// Holds the condition text without the Where keyword, or null when no date was entered;
        /// each query run overwrites it.
        /// </summary>
        string DetailsQry;

        private void Button3_Click(object sender, EventArgs e)
        {


            string Qry;
            string Filter = null;
            // Any value other than "Users", including no selection, takes the message-type
            // grouping.
            if (Convert.ToString(optAnalyzeBy.Value) == "Users")
            {
                Qry = "Select AssignedTo, AssignedGroup, Count(PhoneMessageID) as NumItems, Avg(TurnAroundHours) as TurnAroundHoursAvg From PhoneMessageAnalysisView ";
            }
            else
            {
                Qry = "Select MessageType, Count(PhoneMessageID) as NumItems, Avg(TurnAroundHours) as TurnAroundHoursAvg From PhoneMessageAnalysisView ";
            }

            // Each filled editor adds one condition: the first starts Filter and later ones are
            // joined with " and ". With Req Call start and Created end filled, Filter becomes
            // RequiredCallBackDate >= '<start>' and CreateDate <= '<end>'. The editor's displayed
            // Text, not its Value, goes into the SQL.
            if (AxAeEntrybox1.Value != null)
            {
                Filter = "RequiredCallBackDate >= '" + AxAeEntrybox1.Text + "'";
            }

            if (AxAeEntrybox4.Value != null & string.IsNullOrEmpty(Filter))
            {
                Filter = "RequiredCallBackDate <= '" + AxAeEntrybox4.Text + "'";
            }
            else if (AxAeEntrybox4.Value != null & Filter != "")
            {
                Filter = Filter + " and RequiredCallBackDate <= '" + AxAeEntrybox4.Text + "'";
            }

            // DatePicker2
            if (DatePicker2.Value != null & string.IsNullOrEmpty(Filter))
            {
                Filter = "CallbackDateTime >= '" + DatePicker2.Text + "'";
            }
            else if (DatePicker2.Value != null & Filter != "")
            {
                Filter = Filter + " and CallbackDateTime >= '" + DatePicker2.Text + "'";
            }

            // DatePicker1
            if (DatePicker1.Value != null & string.IsNullOrEmpty(Filter))
            {
                Filter = "CallbackDateTime <= '" + DatePicker1.Text + "'";
            }
            else if (DatePicker1.Value != null & Filter != "")
            {
                Filter = Filter + " and CallbackDateTime <= '" + DatePicker1.Text + "'";
            }

            // Created - Between
            if (txtCreatedStart.Value != null & string.IsNullOrEmpty(Filter))
            {
                Filter = "CreateDate >= '" + txtCreatedStart.Text + "'";
            }
            else if (txtCreatedStart.Value != null & Filter != "")
            {
                Filter = Filter + " and CreateDate >= '" + txtCreatedStart.Text + "'";
            }

            if (txtCreatedEnd.Value != null & string.IsNullOrEmpty(Filter))
            {
                Filter = "CreateDate <= '" + txtCreatedEnd.Text + "'";
            }
            else if (txtCreatedEnd.Value != null & Filter != "")
            {
                Filter = Filter + " and CreateDate <= '" + txtCreatedEnd.Text + "'";
            }

            if (!string.IsNullOrEmpty(Filter))
            {
                // Qry already ends in a space, so the Where clause attaches directly.
                Qry = Qry + "Where " + Filter;
            }

            DetailsQry = Filter;

            // These Group By columns must match the non-aggregate columns selected for the same
            // option above.
            if (Convert.ToString(optAnalyzeBy.Value) == "Users")
            {
                Qry += " Group By AssignedTo, AssignedGroup";
            }
            else
            {
                Qry += " Group By MessageType";
            }

            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand(Qry, conn);
            var Messages = new System.Data.DataTable("Messages");
            var MessagesAdapter = new System.Data.SqlClient.SqlDataAdapter(cmd);

            // Fill opens the closed connection itself and closes it again afterwards.
            MessagesAdapter.Fill(Messages);

            MSGSearchGrid.DataSource = Messages;
            MSGSearchCTL.GridName = "Message Analysis V7";
            // Enables details now that DetailsQry holds this run's condition.
            Button1.Enabled = true;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            var MessageDetails = new MessageAnalysisDetails(DetailsQry);
            subs.AddV7ToolWindow(MessageDetails, "Message Analysis Details", null);
        }
    }
}
