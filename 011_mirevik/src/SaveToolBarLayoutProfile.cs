/*
 * Lists rights profiles and saves, loads or clears the layout of the toolbar manager passed to the
 * constructor against the selected profile. The constructor fills the list from RightsProfiles,
 * and each button handler reads the selected item's key as the profile ID. Every handler branches
 * on the name of the toolbar's dock container: "Main" uses the ToolBarLayout column of the
 * profile's own row, while any other name uses a ProfileToolbarLayouts row matched on that name
 * and the profile ID. Loading and saving both pass through a local .dat file named from the
 * profile key and the container name.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;
using SQL = System.Data.SqlClient;
using System.Data.SqlClient;

namespace mirevik
{
	public partial class SaveToolBarLayoutProfile : UserControl
    {
		private UltraToolbarsManager tbar;

		public SaveToolBarLayoutProfile(UltraToolbarsManager toolbar)
		{
			// This call is required by the designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.
			Infragistics.Win.UltraWinListView.UltraListViewItem rw;

			SQL.SqlConnection sCon = new SQL.SqlConnection(Functions.ADONet);
			SQL.SqlCommand sComm = new SQL.SqlCommand("Select RightsProfileID, RightsProfileName from RightsProfiles order by rightsprofilename", sCon);
			sCon.Open();
			SQL.SqlDataReader dr = sComm.ExecuteReader();

			while (dr.Read())
			{
				rw = new Infragistics.Win.UltraWinListView.UltraListViewItem();
				// The key holds the profile ID as a string; Button3_Click converts it back with
				// Conversions.ToInteger, and the other handlers pass it as a query parameter.
				rw.Key = Conversions.ToString(dr[0]);
				rw.Value = dr[1];
				UltraListView1.Items.Add(rw);
			}

			dr.Close();
			sCon.Close();

            // All three handlers read tbar, so it must be set before any button can be clicked.
            tbar = toolbar;
		}

		//'' <summary>
		//'' Load the selected profile
		//'' </summary>

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (UltraListView1.ActiveItem != null)
            {
                var sCon = new SqlConnection(Functions.ADONet);
                string qry;
                if (tbar.DockWithinContainer.Name == "Main")
                {
                    qry = "Select ToolBarLayout from RightsProfiles where rightsprofileid = @RightsProfileID";
                }
                else
                {
                    qry = "Select ToolbarLayout from ProfileToolbarLayouts where ToolbarName = @ToolbarName and RightsProfileID = @RightsProfileID";
                }

                var sComm = new SqlCommand(qry, sCon);
                sComm.Parameters.AddWithValue("@RightsProfileID", UltraListView1.ActiveItem.Key);
                // This is added for both queries, though the "Main" query does not reference
                // @ToolbarName.
                sComm.Parameters.AddWithValue("@ToolbarName", tbar.DockWithinContainer.Name);
                sCon.Open();
                var dr = sComm.ExecuteReader();
                if (dr.Read())
                {
                    // A null layout, such as one left by Clear Selected on the "Main" branch,
                    // loads nothing and leaves the current toolbar unchanged.
                    if (!(dr["ToolBarLayout"] is DBNull))
                    {
                        // FileMode.Create replaces any earlier copy; for example, key "3" and
                        // container "Main" give the name "3Main.dat" in the emanage folder under
                        // application data.
                        var CopyFS = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\" + UltraListView1.ActiveItem.Key + tbar.DockWithinContainer.Name + ".dat", FileMode.Create, FileAccess.ReadWrite,
                            FileShare.None);
                        var copyBW = new BinaryWriter(CopyFS);
                        copyBW.Write((string)dr["ToolBarLayout"]);
                        copyBW.Close();
                        CopyFS.Close();

                        var fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\" + UltraListView1.ActiveItem.Key + tbar.DockWithinContainer.Name + ".dat", FileMode.Open);
                        // The file is reopened and rewound so that LoadFromBinary reads from the
                        // first byte written above.
                        fs.Seek(0, SeekOrigin.Begin);
                        tbar.LoadFromBinary(fs);
                        
                        fs.Close();
                    }
                }
                dr.Close();
                sCon.Close();
            }
            // The cursor is restored on both paths, including when no profile is selected.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

		//'' <summary>
		//'' Save the current layout to the selected profile
		//'' </summary>


		private void Button3_Click(object sender, EventArgs e)
		{
			if (UltraListView1.ActiveItem == null)
			{
				Interaction.MsgBox("Please select a rights profile to save the current layout against", MsgBoxStyle.OkOnly, null);
			}
			else
			{
				Cursor.Current = Cursors.WaitCursor;

                // OpenOrCreate reuses the same per-profile file name that the load handler writes
                // and reads.
                var fs = new FileStream(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\" + UltraListView1.ActiveItem.Key + tbar.DockWithinContainer.Name + ".dat", FileMode.OpenOrCreate);

                tbar.SaveAsXml(fs, true);

                // The database write is done by the subs helpers, which receive the toolbar and
                // the profile ID as an integer, so the key must parse as a number.
                if (tbar.DockWithinContainer.Name == "Main")
                {
                    subs.SaveBarLayoutByProfile(tbar, Conversions.ToInteger(UltraListView1.ActiveItem.Key));
                }
                else
                {
                    subs.SaveNamedBarLayoutByProfile(tbar, Conversions.ToInteger(UltraListView1.ActiveItem.Key));
                }

                fs.Close();

                Cursor.Current = Cursors.Default;
				Interaction.MsgBox("Layout Saved", MsgBoxStyle.OkOnly, null);
			}
		}

		private void UltraButton2_Click(object sender, EventArgs e)
		{
			// Answering No returns without any change; only Yes goes on to clear.
			if (Interaction.MsgBox("Are you sure you want to clear the selected profile's toolbar layout?", MsgBoxStyle.YesNo, "Confirm Toolbar Clear") == MsgBoxResult.No)
			{
			}
			else
			{
				// With no profile selected, nothing is cleared and no message is shown.
				if (UltraListView1.ActiveItem != null)
				{
					var sComm = new SqlCommand();

					// "Main" keeps the profile row and sets its layout column to null, while other
					// toolbars have their row deleted.
					if (tbar.DockWithinContainer.Name == "Main")
                    {
                        sComm.CommandText = "Update RightsProfiles set toolbarlayout = null where rightsprofileID = @RightsProfileID";
                    }
                    else
                    {
                       sComm.CommandText = "Delete From ProfileToolbarLayouts where ToolbarName = @ToolbarName and rightsProfileID = @RightsProfileID";
                    }
                    sComm.Parameters.AddWithValue("@RightsProfileID", UltraListView1.ActiveItem.Key);
                    sComm.Parameters.AddWithValue("@ToolbarName", tbar.DockWithinContainer.Name);
                    // The command is built without a connection and is handed to PerformUpdateQry.
                    subs.PerformUpdateQry(sComm);

                    Interaction.MsgBox("Toolbar Cleared Successfully.  Users will need to restart e-manage to refresh.", MsgBoxStyle.OkOnly, null);
				}
			}
		}

       
	}
}
