/*
 * Creates or edits one row of the CustomLists table. A positive list id makes the constructor fill
 * the name, type and public flag from that row; zero leaves the fields empty. Save inserts when
 * the id is 0 and otherwise updates that row. Both paths then reload the owning CustomListItems
 * window's lists and close the host form.
 */
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class NewEditCustomList : UserControl
    {
        private int CustomListID;

        private CustomListItems pform;

        public NewEditCustomList(int cListID, CustomListItems f)
        {
            InitializeComponent();
            CustomListID = cListID;
            pform = f;
            if (CustomListID > 0)
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                cmd.CommandText = "Select * from CustomLists where customlistid = " + CustomListID;
                var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
                if (reader.Read() == true)
                {
                    txtListName.Text = Conversions.ToString(reader["CustomListName"]);
                    cboListType.Text = Conversions.ToString(reader["ListType"]);
                    // IsPublic is taken as an integer and made non-negative before the cast, so a
                    // stored -1 or 1 both become CheckState.Checked and 0 becomes Unchecked.
                    chkAllUsers.CheckState = (CheckState)Math.Abs(Conversions.ToInteger(reader["IsPublic"]));
                }

                reader.Close();
                cn.Close();
            }

            // Only users holding this right can change the public flag, but a loaded value is
            // still shown and saved back unchanged.
            chkAllUsers.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Create Public Custom Lists");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Clicking Save with either field empty does nothing and shows no message.
            if (!string.IsNullOrEmpty(txtListName.Text) && !string.IsNullOrEmpty(cboListType.Text))
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                if (CustomListID == 0)
                {
                    cmd.CommandText = "Insert CustomLists(CustomListName, ListType, UserID, IsPublic, DragRecordType) VALUES(@CustomListName, @ListType, @UserID, @IsPublic, @DragRecordType)";
                    // Owner and DragRecordType are written only on insert; the update statement
                    // leaves both as they were.
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    // 0 = Company, 1 = Contact, 2 = Project
                    cmd.Parameters.AddWithValue("@DragRecordType", cboListType.Value ?? DBNull.Value);
                }
                else
                {
                    cmd.CommandText = "Update CustomLists set CustomListName = @CustomListName, ListType = @ListType, IsPublic = @IsPublic where customlistid = " + CustomListID.ToString();
                }

                cmd.Parameters.AddWithValue("@CustomListName", txtListName.Text);
                // ListType stores the display text, such as "Contact", while DragRecordType holds
                // the item's numeric value, 1 for the same choice.
                cmd.Parameters.AddWithValue("@ListType", cboListType.Text);
                // Stored as the CheckState number: 0 unchecked, 1 checked.
                cmd.Parameters.AddWithValue("@IsPublic", (int)chkAllUsers.CheckState);
                cmd.ExecuteNonQuery();
                cn.Close();
                cn = null;
                pform.LoadCustomLists();
                ParentForm.Close();
            }
        }
    }
}
