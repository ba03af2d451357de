/*
 * Keeps the Salespeople filter string in step with the checked rows of ListView1 and refreshes the
 * statistics through Checkstats. StartMe fills the list from the LoadMySalesPeople procedure for
 * the current user. The ItemCheck handler and the Check All/Un-Check All button then rebuild
 * Salespeople as a comma-separated list of single-quoted names. Perform2 is a shared flag that is
 * cleared while items are loaded or checked in bulk, so the ItemCheck handler ignores those
 * changes.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;


namespace mirevik
{
    public partial class CompanyStats : UserControl
    {

        public void StartMe()
        {
            // Cleared during loading so any ItemCheck raised while items are added returns at
            // once; it is set again only after the reader and connection are closed.
            Perform2 = false;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand sqlcmd = new SqlCommand("LoadMySalesPeople " +
           Functions.UserID, conn);
            conn.Open();
            SqlDataReader rdr = sqlcmd.ExecuteReader();
            while (rdr.Read())
            {
                // Trailing spaces are trimmed from each name before it becomes the item text, and
                // that text is what later goes into Salespeople.
                ListViewItem item = ListView1.Items.Add(Strings.RTrim(Conversions.ToString(rdr["Salesperson"])));
            }
            rdr.Close();

            conn.Close();
            Perform2 = true;
        }

        private void ListView1_ItemCheck(object sender, ItemCheckEventArgs e)
        {

            if (!Perform2)
                return;
            Salespeople = "";
            foreach (ListViewItem item in ListView1.Items)
            {
                if (item.Checked)
                {
                    // ItemCheck runs before the item's Checked property changes, so for the item
                    // being toggled the new state comes from e.NewValue rather than item.Checked.
                    if (item.Index == e.Index)
                    {
                        if (e.NewValue == CheckState.Checked)
                            Salespeople = Salespeople + "'" + Strings.Replace(item.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
                    }
                    else
                        Salespeople = Salespeople + "'" + Strings.Replace(item.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
                }
                else if (item.Index == e.Index)
                {
                    if (e.NewValue == CheckState.Checked)
                        Salespeople = Salespeople + "'" + Strings.Replace(item.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
                }
            }
            // When the change leaves nothing checked, Salespeople stays empty and the statistics
            // are not refreshed.
            if (string.IsNullOrEmpty(Salespeople))
                return;
            // Drops the trailing comma. With O'Neil and Smith checked the result is
            // 'O''Neil','Smith', with each quote inside a name doubled.
            Salespeople = Strings.Left(Salespeople, Strings.Len(Salespeople) - 1);
            Checkstats();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            Checkstats();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // The button caption doubles as its state, and any other caption leaves everything
            // unchanged.
            switch (Button1.Text ?? "")
            {
                case "Check All":
                    {
                        // Salespeople is cleared here, so it holds only the names added below.
                        Salespeople = "";
                        // Setting each item's Checked raises ItemCheck, which returns at once
                        // while Perform2 is false, so the list is built here instead.
                        Perform2 = false;
                        Button1.Text = "Un-Check All";
                        foreach (ListViewItem item in ListView1.Items)
                        {
                            item.Checked = true;
                            Salespeople = Salespeople + "'" + Strings.Replace(item.Text, "'", "''", 1, -1,
                                                           CompareMethod.Binary) + "',";
                        }

                        Perform2 = true;
                        // With no items the list stays empty and stats are not refreshed.
                        if (string.IsNullOrEmpty(Salespeople))
                            break;
                        Salespeople = Strings.Left(Salespeople, Strings.Len(Salespeople) - 1);
                        Checkstats();
                        break;
                    }

                case "Un-Check All":
                    {
                        Perform2 = false;
                        foreach (ListViewItem item in ListView1.Items)
                            item.Checked = false;
                        Perform2 = true;
                        Button1.Text = "Check All";
                        // Un-checking clears the filter but does not call Checkstats, so the
                        // statistics on screen stay as they were.
                        Salespeople = "";
                        break;
                    }

                default:
                    return;
            }
        }
    }
}
