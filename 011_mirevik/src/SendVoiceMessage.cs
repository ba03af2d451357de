/*
 * Loads users from emUsersView, sorted by full name, into a checkable details list, giving each an
 * icon based on its session columns, and enables the override checkbox only when the current user
 * is an administrator. The send button checks that at least one user is ticked and that the
 * message has non-whitespace text, shows a message box if not, and otherwise opens a database
 * connection and walks the checked items.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class SendVoiceMessage
    {
        public SendVoiceMessage()
        {
            // This must run first, because the list view and checkboxes used below are created
            // there.
            InitializeComponent();
            SqlDataReader SQLReader;
            var myConnection = new SqlConnection(Functions.ADONet);
            myConnection.Open();
            UltraListViewItem NewListItem;
            var SQLWorkSent = new SqlCommand("", myConnection);
            SQLWorkSent.CommandTimeout = 900000;
            SQLWorkSent.CommandText = "Select * from emUsersView order by fullname";
            SQLReader = SQLWorkSent.ExecuteReader();
            while (SQLReader.Read())
            {
                // The item key is the UserID as text, Value is the displayed FullName, and Tag
                // holds the raw UserID value.
                NewListItem = new UltraListViewItem(Conversions.ToString(SQLReader["UserID"]));
                NewListItem.Value = SQLReader["FullName"];
                NewListItem.Tag = SQLReader["UserID"];

                // Image 56 is used only when sessionID is not null and SessionType equals
                // "e-manage One" under a case-sensitive compare. Any other case gets image 57,
                // including a null session.
                if (!ReferenceEquals(SQLReader["sessionID"], DBNull.Value))
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(SQLReader["SessionType"], "e-manage One", false)))
                    {
                        NewListItem.Appearance.Image = Functions.frmLogin.ImageList1.Images[56].Clone();
                    }
                    else
                    {
                        NewListItem.Appearance.Image = Functions.frmLogin.ImageList1.Images[57].Clone();
                    }
                }
                else
                {
                    NewListItem.Appearance.Image = Functions.frmLogin.ImageList1.Images[57].Clone();
                }

                UltraListView1.Items.Add(NewListItem);
            }

            // The reader is closed before its connection.
            SQLReader.Close();
            myConnection.Close();
            chkOverride.Enabled = em7User.CurrentUser.IsAdminstrator;
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // A message of "   " has TextLength 3 but trims to empty, so it is rejected too.
            if (UltraListView1.CheckedItems.Count == 0)
            {
                Interaction.MsgBox("You have not selected any users to send this message to. Plesase try again.");
            }
            else if (txtMessage.TextLength == 0 || string.IsNullOrEmpty(txtMessage.Text.Trim()))
            {
                Interaction.MsgBox("You have not supplied a message to send. Plesase try again.");
            }
            else
            {
                var myConnection = new SqlConnection(Functions.ADONet);
                var SQLWork = new SqlCommand("", myConnection);
                myConnection.Open();
                foreach (UltraListViewItem item in UltraListView1.CheckedItems)
                {
                }

                myConnection.Close();
            }
        }
    }
}
