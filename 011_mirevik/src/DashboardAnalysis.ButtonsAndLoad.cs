/*
 * Event handlers for a dashboard control's buttons and load. On load, the user's saved tile-panel
 * layout is read as a blob from Users, written to Dashboard.dat under the application-data folder,
 * and loaded into UltraTilePanel1 from that file. Tiles whose captions are listed in
 * UserDashboardConfig for the user are then hidden. The save button writes both pieces back: the
 * layout blob, and one row for each hidden tile. The other buttons set the check state of the
 * tree's top-level nodes, restore every tile, or call ReloadGraphs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Security.AccessControl;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class DashboardAnalysis : global::System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Calls ReloadGraphs and leaves the tree's check states as they are.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            ReloadGraphs();
        }

        /// <summary>
        /// Only the top-level Nodes collection is looped over, so child nodes keep their own state;
        /// every top-level node is checked before ReloadGraphs runs.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode x in UltraTree1.Nodes)
                x.CheckedState = System.Windows.Forms.CheckState.Checked;
            ReloadGraphs();
        }

        /// <summary>
        /// Unlike the check-all handler, this does not call ReloadGraphs, so the graphs change only
        /// when another handler reloads them.
        /// </summary>
        private void UltraButton3_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode x in UltraTree1.Nodes)
                x.CheckedState = System.Windows.Forms.CheckState.Unchecked;
        }

        /// <summary>
        /// The layout has to be loaded before tiles are hidden, because hiding works by matching
        /// captions against the tiles the loaded layout produced.
        /// </summary>
        private void DashboardAnalysis_Load(object sender, EventArgs e)
        {
            System.IO.MemoryStream xMemStream = new System.IO.MemoryStream();
            SqlConnection xConnect = new SqlConnection(Functions.ADONet);
            SqlCommand xAdoCommand = new SqlCommand("", xConnect);
            xConnect.Open();
            xAdoCommand.CommandText = "Select DashboardLayout from users where UserID = @UserID";
            xAdoCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            SqlDataReader r = xAdoCommand.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            // If the user has no row, or DashboardLayout is NULL, nothing is loaded and the panel
            // keeps its current layout.
            if (r.Read())
            {
                if (!(r[0] is DBNull))
                {
                    // Create truncates, so a longer Dashboard.dat from an earlier run leaves no
                    // trailing bytes after this write.
                    System.IO.FileStream xIo = new System.IO.FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dashboard.dat", System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                    System.IO.BinaryWriter xBinWriter = new System.IO.BinaryWriter(xIo);

                    xBinWriter.Write((byte[])r[0]);
                    xBinWriter.Close();
                    xIo.Close();

                    System.IO.FileStream xIo2 = new System.IO.FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\Dashboard.dat", System.IO.FileMode.Open);
                    xIo2.Seek(0, System.IO.SeekOrigin.Begin);
                    UltraTilePanel1.LoadFromBinary(xIo2);
                    xIo2.Close();
                }
            }
            r.Close();

            // The same command is reused, and the @UserID parameter added above is still attached
            // to it.
            xAdoCommand.CommandText = "select TileName from UserDashboardConfig where UserID = @UserID";
            r = xAdoCommand.ExecuteReader();
            // Each stored caption hides the first tile whose Caption equals it. The break stops
            // the search, so a second tile with the same caption stays visible. A caption that
            // matches no tile is ignored.
            while(r.Read())
            {
                foreach (Infragistics.Win.Misc.UltraTile xTile in UltraTilePanel1.Tiles)
                {
                    if (xTile.Caption == Convert.ToString(r[0]))
                    {
                        xTile.SetVisible(false, false);
                        break;
                    }
                }
            }
            r.Close();
            xConnect.Close();
        }

        /// <summary>
        /// The Users row is updated first. The hidden-tile list is then rebuilt by deleting all of
        /// the user's rows and inserting one row for each tile whose Visible is false.
        /// </summary>
        private void UltraButton4_Click(object sender, EventArgs e)
        {
            System.IO.MemoryStream mem = new System.IO.MemoryStream();
            UltraTilePanel1.SaveAsBinary(mem);

            SqlConnection xConnect = new SqlConnection(Functions.ADONet);
            SqlCommand xAdoCommand = new SqlCommand("", xConnect);
            xConnect.Open();
            xAdoCommand.CommandText = "Update Users set DashboardLayout = @Layout where UserID = @UserID";

            SqlParameter xSqlPar = new SqlParameter("@Layout", System.Data.SqlDbType.Image);
            // ToArray copies only the bytes SaveAsBinary wrote, not the stream's unused buffer.
            xSqlPar.Value = mem.ToArray();
            xAdoCommand.Parameters.Add(xSqlPar);
            xAdoCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
            xAdoCommand.ExecuteNonQuery();

            xAdoCommand.CommandText = "delete from UserDashboardConfig where UserID = @UserID";
            xAdoCommand.ExecuteNonQuery();

            // The @TileName parameter is added once and given a new value on each pass. @Layout
            // and @UserID stay attached to the command from the update.
            SqlParameter xTilePar = xAdoCommand.Parameters.Add("@TileName", System.Data.SqlDbType.NVarChar);
            foreach (Infragistics.Win.Misc.UltraTile xTile in UltraTilePanel1.Tiles)
            {
                if (xTile.Visible == false)
                {
                    xAdoCommand.CommandText = "Insert UserDashboardConfig(TileName, UserID) Values(@TileName, @UserID)";
                    xTilePar.Value = xTile.Caption ?? "";
                    xAdoCommand.ExecuteNonQuery();
                }
            }
            xConnect.Close();
        }

        /// <summary>
        /// Only the on-screen tiles are changed here. Nothing is written to the database until the
        /// save handler runs.
        /// </summary>
        private void UltraButton5_Click(object sender, EventArgs e)
        {
            foreach (Infragistics.Win.Misc.UltraTile xTile in UltraTilePanel1.Tiles)
            {
                xTile.Visible = true;
            }

        }
    }
}
