/*
 * Shows the members of one contact group in a grid and lets the user remove selected members with
 * the Delete key. The constructor builds a GridTemplate and takes its grid through gDetailsGrid,
 * whose setter moves the KeyDown handler onto whatever grid is assigned. It then stores GroupID
 * and loads the rows. LoadGroupMembers fills a DataTable from ContactViewGroup filtered by GroupID
 * and binds it to the grid. The delete handler uses the same GroupID for every removed row and
 * then calls LoadGroupMembers again, so the grid shows the removals.
 */
namespace mirevik
{
    using Microsoft.VisualBasic;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class GroupDetails : UserControl
    {
        public GroupDetails(int grpID)
        {
            this.InitializeComponent();
            this.ctlGDetails = new GridTemplate(null, "", DragRecordType.Contact);
            this.ctlGDetails.Dock = DockStyle.Fill;
            this.Controls.Add(this.ctlGDetails);
            this.ctlGDetails.Show();
            // Assigning through the property rather than the backing field is what hooks KeyDown,
            // so without it Delete would do nothing.
            this.gDetailsGrid = this.ctlGDetails.grid;
            base.Dock = DockStyle.Fill;
            // GroupID must be set before LoadGroupMembers because the query text is built from it;
            // left at its default, the filter would read ContactGroupID = 0.
            this.GroupID = grpID;
            this.LoadGroupMembers();
        }
        private GridTemplate ctlGDetails;

        private Infragistics.Win.UltraWinGrid.UltraGrid _gDetailsGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid gDetailsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return this._gDetailsGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the previous grid first keeps a replaced grid from still raising this
                // handler.
                if (this._gDetailsGrid != null)
                {
                    this._gDetailsGrid.KeyDown -= gDetailsGrid_KeyDown;
                }
                this._gDetailsGrid = value;
                if (this._gDetailsGrid != null)
                {
                    this._gDetailsGrid.KeyDown += gDetailsGrid_KeyDown;
                }
            }
        }

        public int GroupID;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required designer variable.
        private IContainer components;

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "GroupDetails";
            this.Size = new System.Drawing.Size(816, 531);
            this.ResumeLayout(false);
        }

        public void LoadGroupMembers()
        {
            SqlConnection SqlCon = new SqlConnection(Functions.ADONet);
            // The ID is joined straight into the query text, so GroupID 7 gives "... where
            // ContactGroupID = 7".
            SqlCommand Scmd = new SqlCommand("Select * from ContactViewGroup where ContactGroupID = " + this.GroupID, SqlCon);
            System.Data.DataTable dt = new System.Data.DataTable("Results");
            SqlDataAdapter myres = new SqlDataAdapter(Scmd);
            // Fill opens a closed connection itself and closes it afterwards, so no explicit Open
            // is needed.
            myres.Fill(dt);
            this.gDetailsGrid.DataSource = dt;
            this.ctlGDetails.GridName = "New Contact Groups";
            this.ctlGDetails.RecordType = DragRecordType.Contact;
        }

        private void gDetailsGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (Interaction.MsgBox("Are you sure you want to remove the selected contact(s) from the current group?", MsgBoxStyle.YesNo, "Confirm Removal of Contact(s)") == MsgBoxResult.Yes)
                {
                    SqlCommand cmd = new SqlCommand();
                    // One command object is reused for all selected rows, and clearing its
                    // parameters on each pass leaves only the current row's ContactID and the
                    // group's ID.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.gDetailsGrid.Selected.Rows)
                    {
                        cmd.CommandText = "Delete from ContactGroupMembers where ContactID = @ContactID and ContactGroupID = @ContactGroupID";
                        cmd.Parameters.Clear();
                        // A null cell value is replaced by DBNull so the parameter still carries a
                        // database value.
                        cmd.Parameters.AddWithValue("@ContactID", row.Cells["ContactID"].Value ?? DBNull.Value);
                        cmd.Parameters.AddWithValue("@ContactGroupID", this.GroupID);
                        subs.PerformUpdateQry(cmd);
                    }
                    // The grid is reloaded once, after all deletes, rather than once per row.
                    this.LoadGroupMembers();
                }
            }
        }
    }
}
