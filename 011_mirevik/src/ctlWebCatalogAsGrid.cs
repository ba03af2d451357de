/*
 * Loads the Accounts table into a DataSet as up to four levels of parent and child rows. The top
 * level holds accounts with no parent or with a parent that is not in the table. Each deeper level
 * is fetched with an IN list built from the AccountIDs of the level above, then linked to it by a
 * DataRelation from AccountID to ParentID. The descent stops at the first level that returns no
 * rows. One IDs string is reused, and it is rebuilt after each level is filled.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ctlWebCatalogAsGrid
	{
		public ctlWebCatalogAsGrid()
		{
			InitializeComponent();
			DataSet ds = new DataSet();
			DataTable MasterTable = new DataTable("Parent");
			DataTable SubAccountTable = new DataTable("SubAccount");

			// Each level has its own connection; SqlDataAdapter.Fill opens a closed connection and
			// closes it again, so none is opened here.
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			SqlDataAdapter MasterAdapter = new SqlDataAdapter(cmd);

			SqlConnection cn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd2 = new SqlCommand();
			SqlDataAdapter SubAccountAdapter = new SqlDataAdapter(cmd2);
			cmd2.Connection = cn2;

			SqlConnection cn3 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd3 = new SqlCommand();
			SqlDataAdapter SubAccountAdapter3 = new SqlDataAdapter(cmd3);
			cmd3.Connection = cn3;

			SqlConnection cn4 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd4 = new SqlCommand();
			SqlDataAdapter SubAccountAdapter4 = new SqlDataAdapter(cmd4);
			cmd4.Connection = cn4;
			cmd.Connection = cn;
			cmd.CommandText = "SELECT * FROM Accounts Where parentid is null or parentid not in (SELECT AccountID FROM Accounts)";

			string IDs = null;
			MasterAdapter.Fill(MasterTable);
			foreach (DataRow dr in MasterTable.Rows)
			{
				// IDs starts as null, so for root rows 3 and 7 this builds "3," and then "3,7,".
				IDs = Conversions.ToString(IDs + Operators.ConcatenateObject(dr["AccountID"], ",")?.ToString());
			}
			// CompareString treats null as an empty string. With no rows it returns 0, and the
			// trim and every later level are skipped.
			if (Operators.CompareString(IDs, "", false) > 0)
			{
				IDs = IDs.TrimEnd(',');
			}


			ds.Tables.Add(MasterTable);
			if (Operators.CompareString(IDs, "", false) > 0)
			{
				// IDs now holds a list such as "3,7", giving "parentid in (3,7)".
				cmd2.CommandText = "SELECT * FROM Accounts Where parentid in (" + IDs + ")";
				SubAccountAdapter.Fill(SubAccountTable);
				if (SubAccountTable.Rows.Count > 0)
				{
					// The list is cleared so that it collects this level's AccountIDs for the next
					// query.
					IDs = "";
					foreach (DataRow dr in SubAccountTable.Rows)
					{
						IDs = Conversions.ToString(IDs + Operators.ConcatenateObject(dr["AccountID"], ",")?.ToString());
					}
					if (Operators.CompareString(IDs, "", false) > 0)
					{
						IDs = IDs.TrimEnd(',');
					}
					ds.Tables.Add(SubAccountTable);
					// The final true adds a unique constraint on the parent AccountID and a
					// foreign key on the child ParentID.
					DataRelation one = new DataRelation("2ndLevel", MasterTable.Columns["AccountID"], SubAccountTable.Columns["ParentID"], true);
					ds.Relations.Add(one);
					DataTable SubAccountTable3 = new DataTable("3rdLevelAccounts");
					cmd3.CommandText = "Select * from accounts where ParentID in (" + IDs + ")";
					SubAccountAdapter3.Fill(SubAccountTable3);
					// The list is cleared before the level 3 check, so an empty level 3 leaves it
					// empty and no level 4 query runs.
					IDs = "";
					if (SubAccountTable3.Rows.Count > 0)
					{
						foreach (DataRow dr in SubAccountTable3.Rows)
						{
							IDs = Conversions.ToString(IDs + Operators.ConcatenateObject(dr["AccountID"], ",")?.ToString());
						}
						if (Operators.CompareString(IDs, "", false) > 0)
						{
							IDs = IDs.TrimEnd(',');
						}
						ds.Tables.Add(SubAccountTable3);
						DataRelation two = new DataRelation("3rdLevel", SubAccountTable.Columns["AccountID"], SubAccountTable3.Columns["ParentID"], true);
						ds.Relations.Add(two);
						DataTable SubAccountTable4 = new DataTable("4thLevelAccounts");
						cmd4.CommandText = "Select * from accounts where ParentID in (" + IDs + ")";
						SubAccountAdapter4.Fill(SubAccountTable4);
						// Level 4 is the deepest: its IDs are never collected, so no fifth query
						// exists.
						if (SubAccountTable4.Rows.Count > 0)
						{
							ds.Tables.Add(SubAccountTable4);
							DataRelation three = new DataRelation("4thLevel", SubAccountTable3.Columns["AccountID"], SubAccountTable4.Columns["ParentID"], true);
							ds.Relations.Add(three);
						}
					}
				}
			}
		}
	}
}
