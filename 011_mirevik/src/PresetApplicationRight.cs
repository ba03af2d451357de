/*
 * Sets or clears the application right on one GraphPresets row, then closes the containing form.
 * The constructor stores the preset id and preselects the given right, and each button runs one
 * UPDATE keyed by that id.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class PresetApplicationRight : UserControl
    {
        private int GraphPresetID;

        public PresetApplicationRight(int PresetID, int appRightID)
        {
            InitializeComponent();
            subs.ListAppRights(cboApplicationRight);
            GraphPresetID = PresetID;
            // Only positive ids are preselected, so zero or negative leaves the combo empty.
            if (appRightID > 0)
                cboApplicationRight.Value = appRightID;
        }

        private void btnNoRight_Click(object sender, EventArgs e)
        {
            var conn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Update GraphPresets set applicationrightid = null where PresetGraphID = " + GraphPresetID.ToString();
            cmd.ExecuteNonQuery();
            conn.Close();
            // The form closes only after the update has run.
            ParentForm.Close();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1, so the click neither writes nor closes.
            if (cboApplicationRight.SelectedIndex > -1)
            {
                var conn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.CommandText = "Update GraphPresets set applicationrightid = @ApplicationRightID where PresetGraphID = @PresetGraphID";
                // A null Value is sent as DBNull, writing NULL.
                cmd.Parameters.AddWithValue("@ApplicationRightID", cboApplicationRight.Value ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@PresetGraphID", GraphPresetID);
                cmd.ExecuteNonQuery();
                conn.Close();
                ParentForm.Close();
            }
        }
    }
}
