/*
 * Loads one stored login record (account, user name and password) into three text boxes when the
 * control is built, and saves the boxes back on the Save click. The password is decrypted by
 * Functions.strKey on load and encrypted again before saving. The id field ties the two steps
 * together: zero means no row was read, so Save inserts a row and keeps the new id, and later
 * saves update that row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class TeletracLoginInfo : UserControl
    {
        /// <summary>
        /// Row id from the constructor or from the insert; its default of zero makes the save
        /// handler insert instead of update.
        /// </summary>
        private int Teletracuserid;

        public TeletracLoginInfo()
        {
            InitializeComponent();
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", conn);
            conn.Open();
            cmd.CommandText = "Select * from TeletracLoginInfo";
            // SingleRow means only the first row of the table is read; any further rows are
            // ignored and the boxes stay empty if the table is empty.
            SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read())
            {
                // The id is read by position, so the table's first column must hold it.
                Teletracuserid = Conversions.ToInteger(reader[0]);
                txtAccountNum.Text = Conversions.ToString(reader["TeletracAccount"]);
                txtUserName.Text = Conversions.ToString(reader["TeletracUserName"]);
                txtPassword.Text = Functions.strKey.Decrypt(Conversions.ToString(reader["TeletracUserPassword"]));
            }
            reader.Close();
            conn.Close();
        }

        private void UltraButton2_Click(object sender, EventArgs e)
        {
            // All three boxes must be non-empty, otherwise nothing is written and only the message
            // is shown.
            if (txtAccountNum.TextLength > 0 && txtUserName.TextLength > 0 && txtPassword.TextLength > 0)
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.AddWithValue("@Account", txtAccountNum.Text);
                cmd.Parameters.AddWithValue("@UserName", txtUserName.Text);
                cmd.Parameters.AddWithValue("@Password", Functions.strKey.Encrypt(txtPassword.Text));
                if (Teletracuserid == 0)
                {
                    cmd.CommandText = "Insert TeletracLoginInfo(TeletracAccount, TeletracUserName, TeletracUserPassword) VALUES(@Account, @UserName, @Password); Select @@IDENTITY";
                    // Select @@IDENTITY returns the new row's id; keeping it means a second click
                    // updates this row rather than inserting another.
                    Teletracuserid = Conversions.ToInteger(subs.PerformScalarQry(cmd));
                }
                else
                {
                    // The row is matched by the id kept from load or from the earlier insert.
                    cmd.CommandText = "Update TeletracLoginInfo set TeletracAccount = @Account, TeletracUserName = @UserName, TeletracUserPassword = @Password where TeletracUserID = " + Teletracuserid.ToString();
                    subs.PerformUpdateQry(cmd);
                }
            }
            else
            {
                Interaction.MsgBox("All Boxes Must Be Filled Out", MsgBoxStyle.Exclamation, "Save Aborted");
            }
        }
    }
}
