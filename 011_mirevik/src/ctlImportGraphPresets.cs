/*
 * Lists saved connection profiles in a source and a destination combo box and, when the button is
 * clicked, opens SQL connections to the two chosen databases. LoadProfiles fills both lists from
 * ConnectionProfileService, sorts them ascending and preselects the last-used profile in the
 * source list. The click handler checks both selections, casts each selected Value back to
 * EncryptedConnection, decrypts its connection string, then opens and closes both connections.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.Services.ConnectionProfiles;
using Microsoft.VisualBasic; // For Interaction.MsgBox and Strings

namespace mirevik
{
    public partial class ctlImportGraphPresets : UserControl
    {
        public ctlImportGraphPresets()
        {
            InitializeComponent();
        }

        public void LoadProfiles()
        {
            string LastConnection = ConnectionProfileService.GetLastConnectionProfile();
            cboSourceProfile.Items.Clear();

            var connections = ConnectionProfileService.GetConnectionProfiles();
            EncryptedConnection SelectedConnection = default(EncryptedConnection);

            if (connections is object)
            {
                foreach (var r in connections)
                {
                    // Null names on either side count as empty, so a profile with a null name
                    // matches when no last connection is stored.
                    if ((r.name ?? "") == (LastConnection ?? ""))
                    {
                        SelectedConnection = r;
                    }

                    // Add items to both combo boxes
                    cboSourceProfile.Items.Add(r, r.name);
                    cboDestProfile.Items.Add(r, r.name);
                }

                // Set sort styles
                cboSourceProfile.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
                cboDestProfile.SortStyle = Infragistics.Win.ValueListSortStyle.Ascending;
            }

            bool isSingleItem = cboSourceProfile.Items.Count == 1;

            if (!string.IsNullOrEmpty(LastConnection))
            {
                // Selection is by display text, so it only takes effect when the stored name
                // matches a listed name.
                cboSourceProfile.Text = LastConnection;
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            string strSQL;

            // SelectedIndex is -1 when nothing is selected.
            if (cboDestProfile.SelectedIndex == -1 | cboSourceProfile.SelectedIndex == -1)
            {
                Interaction.MsgBox("You must supply a source and a destination profile");
            }
            else if ((cboDestProfile.Text ?? "") == (cboSourceProfile.Text ?? ""))
            {
                Interaction.MsgBox("Source and Destination Profiles must be different");
            }
            else
            {
                EncryptedConnection Src = (EncryptedConnection)cboSourceProfile.Value;
                EncryptedConnection Dst = (EncryptedConnection)cboDestProfile.Value;

                // Trailing spaces are trimmed from the stored encrypted text before it is
                // decrypted.
                string strSourceConnectionString = Functions.strKey.Decrypt(Strings.RTrim(Src.encr));
                string strDestConnectionString = Functions.strKey.Decrypt(Strings.RTrim(Dst.encr));

                var srcConn = new SqlConnection(strSourceConnectionString);
                var dstConn = new SqlConnection(strDestConnectionString);
                var Lookup = new SqlCommand("", srcConn);
                var Svr = new SqlCommand("", dstConn);

                srcConn.Open();
                dstConn.Open();

                strSQL = "Select * from ";

                Lookup.CommandText = strSQL;
                SqlDataReader Ud = default(SqlDataReader);

                srcConn.Close();
                dstConn.Close();
            }
        }
    }
}
