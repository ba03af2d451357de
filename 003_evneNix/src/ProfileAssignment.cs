/*
 * Shows users and their rights profiles in a grid, and lets the RightsProfileID column be edited
 * through a combo that lists every profile by name. The constructor fills the combo, wraps a
 * GridTemplate's grid and calls LoadGrid, which binds the users view and attaches the combo as
 * that column's editor. When a profile cell changes, the handler writes the new profile to Users.
 * It then copies each Granted flag from that profile's items onto the user's existing UserRights
 * rows.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinEditors;

namespace evneNix
{
	public class ProfileAssignment : UserControl
	{
		private System.ComponentModel.IContainer components;

		public ProfileAssignment()
		{
			// This must run first so that cboProfiles exists before it is filled here and attached
			// as the editor in LoadGrid.
			InitializeComponent();
			this.UserProfileCTL = new GridTemplate(null, "");
            UserProfileCTL.Dock = DockStyle.Fill;
            this.Controls.Add(UserProfileCTL);
            // Assigning through the UserProfileGrid property hooks AfterCellUpdate on the
            // template's grid.
            this.UserProfileGrid = this.UserProfileCTL.grid;

            //Load the corresponding rightsprofiles
            SqlConnection dCon = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand dcom = new SqlCommand("", dCon);
            dCon.Open();

            //Load Profile combo
            dcom.CommandText = "Select RightsProfileID, RightsProfileName" + " from RightsProfiles order by RightsProfileName";
            SqlDataReader dr = dcom.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
                this.cboProfiles.Items.Add(dr[0], dr[1].ToString());
            dr.Close();
            dCon.Close();

			// The combo is filled before the grid loads, so the editor already has its items when
			// LoadGrid attaches it.
			this.LoadGrid();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// In the designer layout the combo's negative X places it outside the visible area; it
		/// serves as the grid column's editor rather than as a standalone field.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            this._cboProfiles = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this._cboProfiles)).BeginInit();
            this.SuspendLayout();
            // 
            // _cboProfiles
            // 
            this._cboProfiles.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboProfiles.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this._cboProfiles.Location = new System.Drawing.Point(-1385, 295);
            this._cboProfiles.Name = "_cboProfiles";
            this._cboProfiles.Size = new System.Drawing.Size(190, 24);
            this._cboProfiles.TabIndex = 0;
            // 
            // ProfileAssignment
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._cboProfiles);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProfileAssignment";
            this.Size = new System.Drawing.Size(677, 450);
            ((System.ComponentModel.ISupportInitialize)(this._cboProfiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual UltraComboEditor cboProfiles
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboProfiles;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboProfiles = value;
            }
        }

        private GridTemplate UserProfileCTL;
        private UltraComboEditor _cboProfiles;
        /// <summary>
        /// The setter detaches AfterCellUpdate from the previous grid before attaching it to the
        /// new one, so only the current grid writes profile changes.
        /// </summary>
        internal virtual UltraGrid UserProfileGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UserProfileGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UserProfileGrid != null)
                {
                    _UserProfileGrid.AfterCellUpdate -= UserProfileGrid_AfterCellUpdate;
                }

                _UserProfileGrid = value;
                if (_UserProfileGrid != null)
                {
                    _UserProfileGrid.AfterCellUpdate += UserProfileGrid_AfterCellUpdate;
                }
            }
        }

        private UltraGrid _UserProfileGrid;

		/// <summary>
		/// SqlDataAdapter.Fill opens and closes the connection itself. The band key "dt2" is the
		/// DataTable's name, so the two must change together. The view must supply the
		/// RightsProfileID and UserID columns.
		/// </summary>
		public void LoadGrid()
		{
			DataTable dt2 = new DataTable("dt2");
			SqlConnection dCon = new SqlConnection(AdminFunctions.AdoNet);
			SqlDataAdapter da = new SqlDataAdapter("Select * from UserProfilesView order by FullName", dCon);
			da.Fill(dt2);
			this.UserProfileGrid.DataSource = dt2;
			this.UserProfileCTL.GridName = "V7 User Profiles";
			this.UserProfileGrid.DisplayLayout.Bands["dt2"].Columns["RightsProfileID"].CellActivation = Activation.AllowEdit;
			this.UserProfileGrid.DisplayLayout.Bands["dt2"].Columns["RightsProfileID"].CellClickAction = CellClickAction.Edit;
			this.UserProfileGrid.DisplayLayout.Bands["dt2"].Columns["RightsProfileID"].EditorComponent = this.cboProfiles;
		}

		private void UserProfileGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			// Only edits to RightsProfileID on data rows are written; other columns and non-data
			// rows are ignored.
			if (e.Cell.Column.Key == "RightsProfileID")
			{
				if (e.Cell.Row.IsDataRow)
				{
					SqlConnection dCon = new SqlConnection(AdminFunctions.AdoNet);
					SqlCommand dcom = new SqlCommand("", dCon);
					SqlDataReader dr;
					// The UserRights updates run on a second connection because the first one
					// holds the open reader. Without multiple active result sets enabled, a
					// connection with an open reader cannot run another command.
					SqlConnection dCon2 = new SqlConnection(AdminFunctions.AdoNet);
					SqlCommand dcom2 = new SqlCommand("", dCon2);
					dCon.Open();
					dCon2.Open();
					// A null cell value is sent as DBNull. The @RightsProfileID parameter stays on
					// dcom, so the select below reuses it.
					dcom.Parameters.AddWithValue("@RightsProfileID", e.Cell.Value ?? DBNull.Value);
					dcom.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value ?? DBNull.Value);
					dcom.CommandText = "Update Users Set RightsProfileID = @RightsProfileID where UserID = @UserID";
					dcom.ExecuteNonQuery();
					dcom.CommandText = "Select * from RightsProfileItems where RightsProfileID = @RightsProfileID";
					dr = dcom.ExecuteReader(CommandBehavior.Default);
					while (dr.Read())
					{
						// Parameters are cleared on each pass, because AddWithValue would
						// otherwise pile up duplicate names on the reused command.
						dcom2.Parameters.Clear();
						dcom2.Parameters.AddWithValue("@Granted", dr["Granted"]);
						dcom2.Parameters.AddWithValue("@UserID", e.Cell.Row.Cells["UserID"].Value ?? DBNull.Value);
						dcom2.Parameters.AddWithValue("@ApplicationRightID", dr["ApplicationRightID"]);
						// The update changes only UserRights rows that already exist for this user
						// and right; no rows are inserted.
						dcom2.CommandText = "Update UserRights set Granted = @Granted Where UserID = @UserID and ApplicationRightID = @ApplicationRightID";
						dcom2.ExecuteNonQuery();
					}
					dr.Close();
					dCon.Close();
					dCon2.Close();
				}
			}
		}
	}
}
