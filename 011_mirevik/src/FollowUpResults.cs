/*
 * Records the results of one follow-up, whose id is carried in Tag as an int. On load it reads the
 * follow-up's trimmed CreatedBy and ticks "Save As Reply" when that differs from the current
 * user's trimmed full name. Saving requires text, runs InsertReply with the id, user, reply flag
 * and text, raises OnComplete and then closes the hosting form.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using jalvoTec;
using jalvoTec.BusinessObjects;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
namespace mirevik
{
    public partial class FollowUpResults : System.Windows.Forms.UserControl
    {
        public event OnCompleteEventHandler OnComplete;

        public delegate void OnCompleteEventHandler();

        public FollowUpResults()
        {
            Load += FollowUpResults_Load;
            InitializeComponent();
        }

        private void FollowUpResults_Load(object sender, EventArgs e)
        {
            if (Tag != null)
            {
                using (var db = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    // Tag must be a boxed int or this cast throws; when no row matches,
                    // FirstOrDefault gives null, which never equals the user's name, so the box
                    // ends up ticked.
                    var currUser = db.FollowUps.Where(f => f.FollowUpId == (int)Tag).Select(f => f.CreatedBy.Trim()).FirstOrDefault();
                    if (currUser != em7User.CurrentUser.FullName.Trim())
                        chkReply.Checked = true;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a zero-length string is refused; text made only of spaces or newlines still
            // saves.
            if (txtResults.Text.Length == 0)
            {
                XtraMessageBox.Show("You must supply results for this follow-up.\nYou may close the window and leave this follow up in your list of follow ups if you are here by mistake.");
            }
            else
            {
                var conn = new SqlConnection(Functions.ADONet);
                var comm = new SqlCommand("", conn);
                conn.Open();
                // The check box maps to 1 when ticked and 0 when not, passed as a short.
                short SaveAsReply = Convert.ToInt16(chkReply.Checked ? 1 : 0);
                comm.CommandText = "InsertReply @FollowUpId, @UserId, @SaveAsReply, @Results";
                // A missing Tag is sent as DBNull rather than failing here.
                comm.Parameters.AddWithValue("@FollowUpId", Tag ?? DBNull.Value);
                comm.Parameters.AddWithValue("@UserId", (object)Functions.UserID ?? DBNull.Value);
                comm.Parameters.AddWithValue("@SaveAsReply", SaveAsReply);
                comm.Parameters.AddWithValue("@Results", txtResults.Text);
                comm.ExecuteNonQuery();
                conn.Close();
                // Subscribers run before the parent form closes, while this control is still
                // alive.
                OnComplete?.Invoke();
                ParentForm.Close();
            }
        }
    }
}
