/*
 * Lists the database's user tables in a grid and, on button click, rebuilds every index of each
 * listed table over a connection built from the entered server, database and credentials. The
 * constructor fills the grid, and the click handler reads each row's "Name" cell, so the grid's
 * columns must include Name.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Linq;
using mirevik;

namespace mirevik
{
    public partial class ctlRebuildIndexes
    {

        private GridTemplate tblCTL;

        private Infragistics.Win.UltraWinGrid.UltraGrid tblGrid;
        public ctlRebuildIndexes()
        {
            InitializeComponent();
            tblCTL = new GridTemplate(null, "", DragRecordType.None);
            tblCTL.Dock = DockStyle.Fill;
            pnlTablesGrid.Controls.Add(tblCTL);
            tblGrid = tblCTL.grid;
            // xtype 'U' limits sysobjects to user tables, sorted by name.
            tblGrid.DataSource = subs.CreateDataTable("Select * from sysobjects where xtype = 'U' order by name");
            tblCTL.GridName = "Database Tables for Re-Indexing";
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Only the username and password are checked here; an empty server or database name
            // still goes on to the connection attempt.
            if (txtSAPassword.TextLength == 0 | txtUserName.TextLength == 0)
            {
                Interaction.MsgBox("You must supply the SA or Equivalent Username and Password to Continue. Please try again.");
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
                connBuilder.InitialCatalog = txtDBName.Text;
                connBuilder.Pooling = true;
                connBuilder.ConnectTimeout = 30;
                connBuilder.DataSource = txtIPPort.Text;
                connBuilder.UserID = txtUserName.Text;
                connBuilder.Password = txtSAPassword.Text;
                SqlConnection conn = new SqlConnection(connBuilder.ConnectionString);
                SqlCommand NewCmd = new SqlCommand("", conn);
                NewCmd.CommandTimeout = 293483;
                conn.Open();
                // Runs one rebuild statement per grid row, in grid order, reusing the same command
                // and open connection.
                foreach (UltraGridRow gRow in tblGrid.Rows)
                {
                    // The name is bracket-quoted and any closing bracket is doubled, so "a]b"
                    // becomes [a]]b].
                    NewCmd.CommandText = "ALTER INDEX ALL ON [" + Conversions.ToString(gRow.Cells["Name"].Value).Replace("]", "]]") + "] REBUILD";
                    NewCmd.ExecuteNonQuery();
                }

                conn.Close();
                Cursor.Current = Cursors.Default;
                Interaction.MsgBox("All Indexes Rebuilt Successfully");
            }
        }
    }
}
