/*
 * Loads the first row returned from the YahooKeys table into the three key boxes when the control
 * is built. On Save it writes the boxes back: it inserts a new row stamped with the current time
 * when no row id was loaded, and otherwise updates the loaded row by its id. It then re-reads the
 * table into the shared Functions key values and closes the form hosting the control. The two
 * editor buttons open registration pages through subs.CreateALink.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class YahooCodes
    {
        /// <summary>
        /// Id of the row loaded at construction. It stays 0 when the table is empty or the id
        /// column is null, which makes Save insert instead of update.
        /// </summary>
        private int YahooOAuthID;

        public YahooCodes()
        {
            InitializeComponent();

            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var comm = new System.Data.SqlClient.SqlCommand("", conn);

            conn.Open();

            comm.CommandText = "Select * from YahooKeys";
            var reader = comm.ExecuteReader();

            // Only the first row returned is used. Columns are read by position (0 id, 1 consumer
            // key, 2 consumer secret, 3 app ID), so the table's column order must match. A null
            // column leaves its box unchanged.
            if (reader.Read())
            {
                if (reader[1] != DBNull.Value)
                    txtConsumerKey.Text = Conversions.ToString(reader[1]);

                if (reader[2] != DBNull.Value)
                    txtConsumerSecret.Text = Conversions.ToString(reader[2]);

                if (reader[3] != DBNull.Value)
                    txtYahooAppID.Text = Conversions.ToString(reader[3]);

                if (reader[0] != DBNull.Value)  
                    YahooOAuthID = Conversions.ToInteger(reader[0]);
            }

            reader.Close();
            conn.Close();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var comm = new System.Data.SqlClient.SqlCommand("", conn);

            conn.Open();

            comm.Parameters.AddWithValue("@ConsumerKey", txtConsumerKey.Text);
            comm.Parameters.AddWithValue("@ConsumerSecret", txtConsumerSecret.Text);
            comm.Parameters.AddWithValue("@YahooAppID", txtYahooAppID.Text);

            // Zero means no row was loaded. This field is not set after an insert.
            if (YahooOAuthID == 0)
            {
                comm.CommandText = "Insert YahooKeys" + "(ConsumerKey, ConsumerSecret, YahooAppID, EffectiveDate) VALUES" + "(@ConsumerKey, @ConsumerSecret, @YahooAppID, @EffectiveDate)";
                // The effective date is supplied only on insert; the update leaves that column as
                // it was.
                comm.Parameters.AddWithValue("@EffectiveDate", DateAndTime.Now);
                comm.ExecuteNonQuery();
            }
            else
            {
                comm.CommandText = "Update YahooKeys set " + "ConsumerKey = @ConsumerKey" + ", ConsumerSecret = @ConsumerSecret" + ", YahooAppID = @YahooAppID" + " where YahooOAuthID = " + YahooOAuthID.ToString();
                comm.ExecuteNonQuery();
            }

            // The same command object is reused for the select, so the write's parameters are
            // removed first.
            comm.Parameters.Clear();
            comm.CommandText = "Select * from YahooKeys";
            var reader = comm.ExecuteReader();

            // Copies the stored values into Functions so other code sees the saved keys. A null
            // column leaves the previous Functions value in place.
            if (reader.Read())
            {
                if (reader[1] != DBNull.Value)
                    Functions.ConsumerKey = Conversions.ToString(reader[1]);

                if (reader[2] != DBNull.Value)
                    Functions.ConsumerSecret = Conversions.ToString(reader[2]);

                if (reader[3] != DBNull.Value)  
                    Functions.YahooAppID = Conversions.ToString(reader[3]);
            }

            reader.Close();

            conn.Close();

            // Closes the form that contains this control, not the control alone.
            this.ParentForm.Close();
        }

        private void txtYahooAppID_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            subs.CreateALink("http", "https://developer.apps.yahoo.com/wsregapp/index.php", "Link");
        }

        private void txtConsumerKey_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            subs.CreateALink("http", "https://developer.apps.yahoo.com/dashboard/createKey.html", "Link");
        }
    }
}
