/*
 * Lets the user save, update or delete a stored custom query in the CustomQueries table, and is
 * hosted in a form opened from a ctlGeneralQuery window. The constructor sets QryID, which reads
 * an existing row into the controls, or fills in the text and record type for a new query. Save
 * inserts when the ID is zero and updates otherwise. Save and Delete both reload the owner
 * window's query list and then close the hosting form.
 */
using System;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlSaveCustomQuery
    {
        /// <summary>
        /// A QID of zero means a new query built from Q and rType. Any other value loads that saved
        /// row through the QryID setter.
        /// </summary>
        public ctlSaveCustomQuery(int QID, string Q, DragRecordType rType, ctlGeneralQuery rWind)
        {
            InitializeComponent();
            subs.ListAppRights(cboApplicationRight);
            QryID = QID;
            // For a new query, the name defaults to whatever text the owner window's query combo
            // shows.
            if (QID == 0)
            {
                Qry = Q;
                RecordType = rType;
                cboDragRecordType.Value = (short)RecordType;
                lblQuery.Text = Q;
                txtQueryName.Text = rWind.cboQueries.Text;
            }
            else
            {
                // The name of a saved query cannot be edited here, because the UPDATE in
                // btnSave_Click does not write QueryName.
                txtQueryName.ReadOnly = true;
            }
            refWindow = rWind;
        }

        private string Qry;
        private int _QryID = 0;
        private DragRecordType RecordType = 0;
        private ctlGeneralQuery refWindow;

        /// <summary>
        /// Setting a value above zero opens its own connection and copies that row into the
        /// controls. Zero or a negative value is only stored.
        /// </summary>
        public int QryID
        {
            get
            {
                return _QryID;
            }

            set
            {
                _QryID = value;
                if (value > 0)
                {
                    var conn = new SqlConnection(Functions.ADONet);
                    var sqlCommand = new SqlCommand("", conn);
                    conn.Open();
                    sqlCommand.CommandText = "Select * from CustomQueries where CustomQueryID = @CustomQueryID";
                    sqlCommand.Parameters.Add("@CustomQueryID", System.Data.SqlDbType.Int).Value = value;
                    SqlDataReader DR = sqlCommand.ExecuteReader();
                    // If no row matches the ID, the controls keep their current contents.
                    if (DR.Read())
                    {
                        txtQueryName.Text = Conversions.ToString(DR["QueryName"]);
                        RecordType = (DragRecordType)Conversions.ToInteger(DR["RecordType"]);
                        cboDragRecordType.Value = RecordType;
                        chkPublic.CheckState = (System.Windows.Forms.CheckState)Conversions.ToInteger(DR["IsPublic"]);
                        txtQueryDescription.Text = Conversions.ToString(DR["QueryDescription"]);
                        lblQuery.Text = Conversions.ToString(DR["Query"]);
                        // A NULL right leaves the combo at whatever ListAppRights set it to.
                        if (DR["ApplicationRightID"] != DBNull.Value)
                        {
                            cboApplicationRight.Value = DR["ApplicationRightID"];
                        }
                    }
                    DR.Close();
                    conn.Close();
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Only a saved query (QryID above zero) can be deleted, and only after the user
            // answers Yes.
            if (QryID > 0 && Interaction.MsgBox("Are you sure you want to permanently delete the custom query?  There is no undo", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                var sqlCommand = new SqlCommand();
                sqlCommand.CommandText = "Delete from CustomQueries where CustomQueryID = @CustomQueryID";
                sqlCommand.Parameters.Add("@CustomQueryID", System.Data.SqlDbType.Int).Value = QryID;
                subs.PerformUpdateQry(sqlCommand);
                // The owner's list is reloaded before this form closes, so the deleted entry
                // disappears from it.
                refWindow.LoadCustomQueries();
                ParentForm.Close();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var sqlCommand = new SqlCommand();
            SqlParameter P;
            if (_QryID == 0)
            {
                // The trailing Select @@Identity makes the command return the new CustomQueryID,
                // which is read back below as a scalar.
                sqlCommand.CommandText = "Insert CustomQueries(QueryName, RecordType, UserID, IsPublic, ApplicationRightID, Query, QueryDescription) VALUES(@QueryName, @RecordType, @UserID, @IsPublic, @ApplicationRightID, @Query, @QueryDescription); Select @@Identity";
                P = new SqlParameter("@UserID", System.Data.SqlDbType.Int);
                P.Value = em7User.CurrentUser.UserID;
                sqlCommand.Parameters.Add(P);
                P = new SqlParameter("@QueryName", System.Data.SqlDbType.VarChar);
                P.Value = txtQueryName.Text;
                sqlCommand.Parameters.Add(P);
            }
            else
            {
                // UserID and QueryName are set only on insert, so the owner and name of a saved
                // query stay fixed.
                sqlCommand.CommandText = "Update CustomQueries set Query = @Query, RecordType = @RecordType, IsPublic = @IsPublic, ApplicationRightID = @ApplicationRightID, QueryDescription = @QueryDescription where CustomQueryID = @CustomQueryID";
                sqlCommand.Parameters.Add("@CustomQueryID", System.Data.SqlDbType.Int).Value = _QryID;
            }

            // These parameters are shared by the INSERT and the UPDATE.
            P = new SqlParameter("@RecordType", System.Data.SqlDbType.Int);
            P.Value = cboDragRecordType.Value;
            sqlCommand.Parameters.Add(P);
            P = new SqlParameter("@isPublic", System.Data.SqlDbType.SmallInt);
            P.Value = (short)chkPublic.CheckState;
            sqlCommand.Parameters.Add(P);
            P = new SqlParameter("@ApplicationRightID", System.Data.SqlDbType.Int);
            // With nothing selected (SelectedIndex of -1), the right is stored as NULL.
            if (cboApplicationRight.SelectedIndex > -1)
            {
                P.Value = cboApplicationRight.Value;
            }
            else
            {
                P.Value = DBNull.Value;
            }
            sqlCommand.Parameters.Add(P);
            P = new SqlParameter("@Query", System.Data.SqlDbType.Text);
            P.Value = lblQuery.Text;
            sqlCommand.Parameters.Add(P);
            P = new SqlParameter("@QueryDescription", System.Data.SqlDbType.Text);
            P.Value = txtQueryDescription.Text;
            sqlCommand.Parameters.Add(P);
            if (_QryID == 0)
            {
                // This assigns the field, not the QryID property, so the new ID is kept without
                // reloading the row.
                _QryID = Conversions.ToInteger(subs.PerformScalarQry(sqlCommand));
            }
            else
            {
                subs.PerformUpdateQry(sqlCommand);
            }
            // The list is reloaded first so that the saved ID exists in cboQueries before it is
            // selected.
            refWindow.LoadCustomQueries();
            refWindow.cboQueries.Value = _QryID;
            refWindow.GQControl.GridName = txtQueryName.Text;
            ParentForm.Close();
        }

        private void chkPublic_CheckedChanged(object sender, EventArgs e)
        {
        }
    }
}
