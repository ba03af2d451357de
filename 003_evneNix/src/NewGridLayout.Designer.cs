using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
public class NewGridLayout : System.Windows.Forms.Form
{
	private const PropertyCategories ListLayoutCategories = (PropertyCategories)6460;
	private const PropertyCategories LayoutCategories = (PropertyCategories)6461;

	private System.ComponentModel.IContainer components;
	private GridTemplate gControl;
		
	//Form overrides dispose to clean up the component list.
	[System.Diagnostics.DebuggerNonUserCode()]
	protected override void Dispose(bool disposing)
	{
		try
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
		}
		finally
		{
			base.Dispose(disposing);
		}
	}
	
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
	[System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
			this.SuspendLayout();
			//
			//NewGridLayout
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(234, 52);
			this.Name = "NewGridLayout";
			this.Text = "NewGridLayout";
			this.ResumeLayout(false);

		}

	public NewGridLayout(UltraGrid ultragrid, string gridName, UltraComboEditor InfraBox, GridTemplate g)
	{
		InitializeComponent();
		gControl = g;
		LoadLayoutsList(ultragrid, gridName, InfraBox);
	}

	public void LoadLayoutsList(UltraGrid ultragrid, string GridName, UltraComboEditor Infrabox)
	{
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		Infrabox.Items.Clear();
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
		string strSQL = "Select * from GridLayoutView Where GridName = @GridName and UserID = " + AdminFunctions.UserID.ToString() + " or Pub = 1 and GridName = @GridName or DefaultFor = " + AdminFunctions.UserID.ToString() + " and GridName = @GridName or CompanyDefault = 1 and GridName = @GridName";
		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(strSQL, conn);
		cmd.Parameters.AddWithValue("@GridName", GridName ?? "");
		conn.Open();
		bool first = true;
		System.Data.SqlClient.SqlDataReader rdr;
		rdr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
		int defValue = 0;
		int CompanyDefaultValue = 0;
		string strData = "";
		string strHold;
		string strDefault = "";
		
		while (rdr.Read()) {
			if (first) {
				if (!Convert.IsDBNull(rdr["DefaultFor"]) && Conversions.ToInteger(rdr["DefaultFor"]) == AdminFunctions.UserID) {
					first = false;
					defValue = Conversions.ToInteger(rdr["GridLayoutID"]);
					strData = " (Default)";
					strHold = rdr["GridLayoutID"].ToString() + "@" + rdr["Pub"].ToString() + "@1@" + rdr["UserID"].ToString() + "@" + rdr["CompanyDefault"].ToString() + "@";
					strDefault = strHold;
				} else {
					strHold = rdr["GridLayoutID"].ToString() + "@" + rdr["Pub"].ToString() + "@0@" + rdr["UserID"].ToString() + "@" + rdr["CompanyDefault"].ToString() + "@";
				}
				
				if (Conversions.ToInteger(rdr["CompanyDefault"]) == 1) {
					if (string.IsNullOrEmpty(strDefault)) {
						strDefault = strHold;
					}
					strData = " (Company Default)";
					CompanyDefaultValue = Conversions.ToInteger(rdr["GridLayoutID"]);
				}

				Infrabox.Items.Add(strHold, (rdr["Name"].ToString() + strData).TrimEnd());
				strHold = "";
				strData = "";
			} else {
				strHold = rdr["GridLayoutID"].ToString() + "@" + rdr["Pub"].ToString() + "@0@" + rdr["UserID"].ToString() + "@" + rdr["CompanyDefault"].ToString() + "@";
				
				if (Conversions.ToInteger(rdr["CompanyDefault"]) == 1) {
					strData = " (Company Default)";
					CompanyDefaultValue = Conversions.ToInteger(rdr["GridLayoutID"]);
				}
				
				Infrabox.Items.Add(strHold, rdr["Name"].ToString().TrimEnd() + strData);
				strHold = "";
				strData = "";
			}
		}
		
		rdr.Close();
		if (defValue > 0) {
			conn.Close();
			Infrabox.Value = strDefault;
			LoadLayout(ultragrid, defValue);
		} else if (CompanyDefaultValue > 0) {
			conn.Close();
			Infrabox.Value = strDefault;
			LoadLayout(ultragrid, CompanyDefaultValue);
		} else {
			cmd.CommandText = "Select BINLayout, isnull(IsXML,0) as IsXML from MarketplaceDefaultGridLayouts2 where GridName = @GridName";
			rdr = cmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
			if ((rdr.Read())) {
				byte[] baData = (byte[])rdr[0];
				if (Conversions.ToInteger(rdr["IsXML"]) == 0) {
					ultragrid.DisplayLayout.Load(new System.IO.MemoryStream(baData), ListLayoutCategories);
				} else {
					ultragrid.DisplayLayout.LoadFromXml(new System.IO.MemoryStream(baData), ListLayoutCategories);
				}
			}
			rdr.Close();
			conn.Close();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			this.Close();
		}
	}

	public NewGridLayout(UltraGrid Ultragrid, string gridName, short Pub, short Def, UltraComboEditor InfraBox, int GridLayoutID, short CompanyDefault, bool mplaceDefault, int CreatedBy, GridTemplate g)
	{
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		InitializeComponent();
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
		InitializeComponent();
		gControl = g;
		System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(AdminFunctions.AdoNet);
		System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
		myCommand.Connection = myConnection;
		string filename = "";
		if (mplaceDefault) {
			filename = gridName + " - mplace.xml";
		} else {
			filename = gridName + " - " + InfraBox.Text + ".xml";
		}

		myConnection.Open();
		System.Data.SqlClient.SqlParameter parameter;
		System.IO.MemoryStream st = new System.IO.MemoryStream();
		Ultragrid.DisplayLayout.SaveAsXml(st, LayoutCategories);

		if (AdminFunctions.UserID == 38 & myConnection.Database == "Marketplace") {
			Ultragrid.DisplayLayout.SaveAsXml(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\mirevik\\GridLayouts\\" + filename, LayoutCategories);
		}

		if (!mplaceDefault) {
			if (GridLayoutID > 0) {
				if (CreatedBy == AdminFunctions.UserID) {
					if (Pub == 0) {
						myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid = " + GridLayoutID.ToString() + " and userid <> " + Strings.Trim(AdminFunctions.UserID.ToString());
						myCommand.ExecuteNonQuery();
					}
					
					myCommand.CommandText = "Update GridLayout set Layout = @Layout, CompanyDefault = @CompanyDefault, Pub = @Pub, isXML = 1 where gridlayoutid = " + GridLayoutID.ToString();
					parameter = new System.Data.SqlClient.SqlParameter("@Layout", st.ToArray());
					parameter.DbType = System.Data.DbType.Binary;
					myCommand.Parameters.Add(parameter);
					parameter = new System.Data.SqlClient.SqlParameter("@CompanyDefault", CompanyDefault);
					myCommand.Parameters.Add(parameter);
					if (CompanyDefault == 0) {
						parameter = new System.Data.SqlClient.SqlParameter("@Pub", Pub);
					} else {
						parameter = new System.Data.SqlClient.SqlParameter("@Pub", (object)0);
					}
					myCommand.Parameters.Add(parameter);
					myCommand.ExecuteNonQuery();
					
					myCommand.Parameters.Clear();
					if (Def == 0) {
						myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid = " + GridLayoutID.ToString() + " and userid = " + Strings.Trim(AdminFunctions.UserID.ToString());
						myCommand.ExecuteNonQuery();
					} else {
						myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid in (select gridlayoutid from gridLayout where gridname = '" + gridName.Replace("'", "''") + "') and userid = " + Strings.Trim(AdminFunctions.UserID.ToString());
						myCommand.ExecuteNonQuery();
						myCommand.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID.ToString() + "," + AdminFunctions.UserID.ToString() + ")";
						myCommand.ExecuteNonQuery();
					}
				} else if (CompanyDefault == 0) {
					myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid in (select gridlayoutid from gridLayout where gridname = '" + gridName.Replace("'", "''") + "') and userid = " + Strings.Trim(AdminFunctions.UserID.ToString());
					myCommand.ExecuteNonQuery();
					myCommand.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID.ToString() + "," + AdminFunctions.UserID.ToString() + ")";
					myCommand.ExecuteNonQuery();
				}
			} else {
				if (CompanyDefault == 1) {
					myCommand.CommandText = "Delete from gridlayout where gridname = '" + gridName.Replace("'", "''") + "' and companydefault = 1";
					myCommand.ExecuteNonQuery();
				}

				myCommand.CommandType = System.Data.CommandType.StoredProcedure;
				myCommand.CommandText = "InsertGridLayout4";
				parameter = new System.Data.SqlClient.SqlParameter("@GridName", gridName);
				parameter.DbType = System.Data.DbType.String;
				myCommand.Parameters.Add(parameter);
				parameter = new System.Data.SqlClient.SqlParameter("@UserID", AdminFunctions.UserID);
				parameter.DbType = System.Data.DbType.Int32;
				myCommand.Parameters.Add(parameter);
				parameter = new System.Data.SqlClient.SqlParameter("@Name", InfraBox.Text.Replace(" (Company Default)", "").Replace(" (Default)", ""));
				parameter.DbType = System.Data.DbType.String;
				myCommand.Parameters.Add(parameter);
				if (CompanyDefault == 0) {
					parameter = new System.Data.SqlClient.SqlParameter("@Pub", Pub);
				} else {
					parameter = new System.Data.SqlClient.SqlParameter("@Pub", (object)0);
				}
				myCommand.Parameters.Add(parameter);
				parameter = new System.Data.SqlClient.SqlParameter("@CompanyDefault", CompanyDefault);
				myCommand.Parameters.Add(parameter);
				
				parameter = new System.Data.SqlClient.SqlParameter("@Layout", st.ToArray());
				parameter.DbType = System.Data.DbType.Binary;
				myCommand.Parameters.Add(parameter);
				
				GridLayoutID = Conversions.ToInteger(myCommand.ExecuteScalar());
				myCommand.Parameters.Clear();
				
				myCommand.CommandType = System.Data.CommandType.Text;
				if (Def == 1 & CompanyDefault == 0) {
					myCommand.CommandText = "delete from gridlayoutdefault where gridlayoutid in (select gridlayoutid from gridLayout where gridname = @GridName) and userid = " + Strings.Trim(AdminFunctions.UserID.ToString());
					myCommand.Parameters.AddWithValue("@GridName", gridName);
					myCommand.ExecuteNonQuery();
					myCommand.Parameters.Clear();
					myCommand.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID.ToString() + "," + AdminFunctions.UserID.ToString() + ")";
					myCommand.ExecuteNonQuery();
				}
			}
		} else {
			myCommand.CommandText = "DELETE MarketplaceDefaultGridLayouts WHERE GridName = '" + gridName.Replace("'", "''") + "'";
			myCommand.ExecuteNonQuery();
			myCommand.Parameters.Clear();

			myCommand.CommandType = System.Data.CommandType.StoredProcedure;
			myCommand.CommandText = "InsertMarketplaceGridLayoutXML";
			parameter = new System.Data.SqlClient.SqlParameter("@GridName", gridName);
			parameter.DbType = System.Data.DbType.String;
			myCommand.Parameters.Add(parameter);

			parameter = new System.Data.SqlClient.SqlParameter("@GridLayout", st.ToArray());
			parameter.DbType = System.Data.DbType.Binary;
			myCommand.Parameters.Add(parameter);
			GridLayoutID = Conversions.ToInteger(myCommand.ExecuteScalar());
		}
		myConnection.Close();
		
		LoadLayoutsList(Ultragrid, gridName, InfraBox);
	}

	public NewGridLayout(UltraGrid Ultragrid, string GrName, GridTemplate g)
	{
		InitializeComponent();
		gControl = g;
	}

	public NewGridLayout(UltraGrid Ultragrid, int UltraGridID, GridTemplate g)
	{
		InitializeComponent();
		gControl = g;
		LoadLayout(Ultragrid, UltraGridID);
	}

	private void LoadLayout(UltraGrid Ultragrid, int UltraGridID)
	{
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

		System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(AdminFunctions.AdoNet);
		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("SELECT layout, isnull(isXML,0) as IsXML FROM GridLayout WHERE GridLayoutID = " + UltraGridID.ToString(), conn);
		conn.Open();
		bool ISXML = false;

		System.Data.SqlClient.SqlDataReader rdr = cmd.ExecuteReader();
		if ((rdr.Read())) {
			byte[] bLayout = (byte[])rdr["Layout"];
			Ultragrid.Layouts.Clear();
			try {
				if (Conversions.ToInteger(rdr["IsXML"]) == 0) {
					Ultragrid.DisplayLayout.Load(new System.IO.MemoryStream(bLayout), LayoutCategories);
				} else {
					ISXML = true;
					Ultragrid.DisplayLayout.LoadFromXml(new System.IO.MemoryStream(bLayout), LayoutCategories);
				}
			} catch (Exception ex ) {
				rdr.Close();
				cmd.CommandText = "Delete from GridLayout where Gridlayoutid = " + UltraGridID.ToString();
				cmd.ExecuteNonQuery();
			}

		}

		rdr.Close();
		Ultragrid.DisplayLayout.ResetAppearance();
		if (!ISXML) {
			Ultragrid.DisplayLayout.ResetValueLists();
		}
		conn.Close();
		System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		this.Close();
	}
}
}
