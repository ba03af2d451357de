/*
 * Lists the current user's pending phone messages in a GridTemplate grid, limited to callbacks due
 * within a number of days that the user can edit in the toolbar. The constructor calls
 * LoadMessages, which builds the grid and toolbar only on the first call and re-queries on every
 * call. Pressing Enter in the days box saves the value to the user's record and calls LoadMessages
 * again, which then only refreshes the data.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using jalvoTec.BusinessObjects;
using Microsoft.VisualBasic;
using Globals = jalvoTec.BusinessObjects.Globals;


namespace mirevik
{
    public class Messages : UserControl
    {
        private System.ComponentModel.IContainer components;
        public GridTemplate ctlMess;
        internal Infragistics.Win.UltraWinGrid.UltraGrid MessGrid;
        private Infragistics.Win.UltraWinToolbars.MaskedEditTool _Adv;

        public Messages()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            LoadMessages();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Messages
            // 
            this.Name = "Messages";
            this.Size = new Size(646, 269);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Moves the key-down handler from the previous tool to the new one, so pressing Enter
        /// saves the value exactly once, even if the tool is assigned again.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.MaskedEditTool Adv
        {
            get { return _Adv; }
            set
            {
                if (_Adv != null)
                {
                    _Adv.ToolKeyDown -= Adv_ToolKeyDown;
                }
                _Adv = value;
                if (_Adv != null)
                {
                    _Adv.ToolKeyDown += Adv_ToolKeyDown;
                }
            }
        }

        public void LoadMessages()
        {
            System.Data.SqlClient.SqlConnection SQLCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand SQLCmd = new System.Data.SqlClient.SqlCommand("", SQLCon);

            SQLCon.Open();

            // The one-time setup runs only while ctlMess is null, so later reloads keep the
            // existing grid and the days value already typed in.
            if (ctlMess == null)
            {
                ctlMess = new GridTemplate(null, "", DragRecordType.Message);
                ctlMess.Dock = DockStyle.Fill;
                this.Controls.Add(ctlMess);
                ctlMess.TBar.Tools["Adv"].SharedProps.Visible = true;
                
                Adv = (Infragistics.Win.UltraWinToolbars.MaskedEditTool)ctlMess.TBar.Tools["Adv"];

                // The stored days-in-advance value defaults to 7 when the user's column is null.
                SQLCmd.CommandText = "Select isnull(MessagesDaysInAdvance2,7) from Users where userid = " + em7User.CurrentUser.UserID;
                Adv.Value = SQLCmd.ExecuteScalar();


                // Print/export is enabled only for users holding the named right.
                ctlMess.TBar.Tools["PE"].SharedProps.Enabled = Globals.LoggedInUser.CheckRight("Can Print / Export Lists of Data From Messages Panel");

                ctlMess.Show();
                MessGrid = ctlMess.grid;
            }

            System.Data.DataTable dt = new DataTable("Results");
            // Rows are kept when they are addressed to the user or to one of the user's groups and
            // are not in transit, and when the callback date is no later than now plus the chosen
            // days; overdue messages always qualify. With 7 days, messages due up to a week ahead
            // are shown, newest first.
            System.Data.SqlClient.SqlDataAdapter dtAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from unansweredmessageview where ((messageuser = " + Functions.UserID.ToString() + " and intransit = 0) " + "or (MessageGroup in (Select UserGroupID from UserGroupMembers where userid = " + em7User.CurrentUser.UserID.ToString() + ") and intransit = 0)) and requiredCallBackDate <= dateadd(dd, @DaysInAdvance, getdate()) order by createdate desc", SQLCon);
            // A null days value is passed as DBNull; dateadd then yields NULL, the date comparison
            // is never true, and the grid comes back empty.
            dtAdapter.SelectCommand.Parameters.AddWithValue("@DaysInAdvance", Adv.Value ?? DBNull.Value);

            dtAdapter.Fill(dt);
            MessGrid.DataSource = dt;

            ctlMess.GridName = "New Pending Messages";


            SQLCon.Close();


        }

        /// <summary>
        /// Only the Return key does anything; the connection is opened only in that case.
        /// </summary>
        private void Adv_ToolKeyDown(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyEventArgs e)
        {
            System.Data.SqlClient.SqlConnection SQLCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand SQLCmd = new System.Data.SqlClient.SqlCommand("", SQLCon);


            if (e.KeyCode == Keys.Return)
            {

                SQLCon.Open();

                SQLCmd.CommandText = "Update Users set MessagesDaysInAdvance2 = @DaysInAdvance where userid = " + em7User.CurrentUser.UserID;
                SQLCmd.Parameters.AddWithValue("@DaysInAdvance", Adv.Value ?? DBNull.Value);
                SQLCmd.ExecuteNonQuery();
                SQLCon.Close();
                // Reloading after the save applies the new day range to the grid straight away.
                LoadMessages();


            }

        }
    }
}
