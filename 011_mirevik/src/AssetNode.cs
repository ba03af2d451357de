using System;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;


namespace mirevik
{
	/// <summary>
	/// Tree node that loads one company asset's issue details from the database when constructed.
	/// </summary>
	public class AssetNode : Infragistics.Win.UltraWinTree.UltraTreeNode
	{
        public int FavoriteNodeID;
		public string IssuedToCompanyName;
		public string issuedToUserName;
		public object issuedToProjectName;
		public string AssetName;
		public string AssetType;
        public decimal IssuedQty;
		public DateTime DateIssued;
		public DateTime DueBackDate;
		private DateTime WarrantyEnd;
		private string XtraText;
		public string SerialNumber;

		/// <summary>
		/// Opens its own connection and copies the columns of the row for AssetID into the fields;
		/// if no row matches, every field keeps its default.
		/// </summary>
		public AssetNode(int AssetID, string ExtraText): base()
		{
			SqlConnection EConn = new SqlConnection(Functions.ADONet);
			SqlCommand ECmd = new SqlCommand();

			ECmd.Connection = EConn;
			EConn.Open();

			// Tag keeps the asset ID so the node maps back to its row.
			Tag = AssetID;
			XtraText = ExtraText;

            // Cloning gives this node its own copy of the first image.
            LeftImages.Add(Functions.frmLogin.ImageList1.Images[0].Clone());

			ECmd.CommandText = "SELECT * FROM AssetNodeBuilderView where CompanyassetID = @AssetID";
			ECmd.Parameters.AddWithValue("@AssetID", AssetID);

			SqlDataReader ERs = ECmd.ExecuteReader();
			// Only the first matching row is read.
			if (ERs.Read())
            {
                AssetName = Conversions.ToString(ERs["AssetName"]);
				AssetType = Conversions.ToString(ERs["AssetType"]);
				IssuedQty = Conversions.ToDecimal(ERs["Qty"]);
				DateIssued = Conversions.ToDate(ERs["Dateout"]);
                if(!(ERs["DueBackOn"] is System.DBNull))
                {
                    DueBackDate = Conversions.ToDate(ERs["DueBackOn"]);
                }
                else
                {
                    // A null due date becomes DateTime.MinValue, so callers test for that value
                    // instead of null.
                    DueBackDate = new DateTime();
                }


                // Null columns leave their field at null, or MinValue for WarrantyEnd.
                if (!(ERs["FullName"] is System.DBNull)) issuedToUserName = Conversions.ToString(ERs["fullName"]);
                if (!(ERs["CompanyName"] is System.DBNull)) IssuedToCompanyName = Conversions.ToString(ERs["CompanyName"]);
				// Stored as the raw column value, not converted to a string.
				if (!(ERs["ProjectName"] is System.DBNull)) issuedToProjectName = ERs["ProjectName"];
                if (!(ERs["WarrantyEnd"] is System.DBNull)) WarrantyEnd = Conversions.ToDate(ERs["WarrantyEnd"]);
                if (!(ERs["SerialNumber"] is System.DBNull)) SerialNumber = Conversions.ToString(ERs["SerialNumber"]);
			}

            ERs.Close();
			EConn.Close();
		}
	}
}
