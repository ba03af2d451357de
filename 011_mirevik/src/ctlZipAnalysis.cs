/*
 * Shows ZipCodes rows as cards in a grid hosted by a GridTemplate inside pnlZipGrid. The
 * constructor looks up one zip code and keeps its city, state and region in fields. The two click
 * handlers rebind the same grid to every row for that city and state, or for that region. The
 * handlers rely on the grid fields that the constructor sets only on a hit. On a miss both buttons
 * are disabled, so clicks never reach the handlers.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	partial class ctlZipAnalysis : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// These two are assigned only when the zip code is found, and both handlers read them.
		/// </summary>
		private GridTemplate ZipAnalysisCTL;
		private UltraGrid ZipAnalysisGrid;
		private int zID;
		private string CurrentCity;
		private string CurrentState;
		private string CurrentRegion;

		/// <summary>
		/// Looks up ZipCode; on a hit it stores its city, state and region for the two buttons and
		/// shows the row as a card. On a miss a message is shown, both buttons are disabled and
		/// the grid is never created.
		/// </summary>
		public ctlZipAnalysis(string ZipCode)
		{
			InitializeComponent();
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			cmd.CommandText = "Select ZipCodeID, City, State, Region from ZipCodes where ZipCode = @ZipCode";
			// A null zip code is sent as an empty string, so the parameter always carries a
			// string.
			cmd.Parameters.AddWithValue("@ZipCode", ZipCode ?? "");
			SqlDataReader dr = cmd.ExecuteReader();
			if (dr.Read())
			{
				zID = Conversions.ToInteger(dr[0]);
				CurrentCity = Strings.RTrim(Conversions.ToString(dr[1]));
				// This appends to the designer caption, giving for example "View All for City:
				// Springfield".
				UltraButton1.Text += CurrentCity;
				CurrentState = Strings.RTrim(Conversions.ToString(dr[2]));
				CurrentRegion = Strings.RTrim(Conversions.ToString(dr[3]));
				UltraButton2.Text += CurrentRegion;

				ZipAnalysisCTL = new GridTemplate(null, "", DragRecordType.None);
				ZipAnalysisCTL.Dock = System.Windows.Forms.DockStyle.Fill;
				pnlZipGrid.Controls.Add(ZipAnalysisCTL);
				ZipAnalysisGrid = ZipAnalysisCTL.grid;
				ZipAnalysisGrid.DataSource = subs.CreateDataTable("Select * from ZipCodes where ZipCodeID = " + zID);
				// Each handler sets card view again after it rebinds DataSource.
				ZipAnalysisGrid.DisplayLayout.Bands[0].CardView = true;
				ZipAnalysisCTL.GridName = "Yahoo Search Zip Analysis";
			}
			else
			{
				UltraButton1.Enabled = false;
				UltraButton2.Enabled = false;
				Interaction.MsgBox("Zip Code Not Found!", MsgBoxStyle.OkOnly, null);
			}
			// The reader is closed before its connection on both the hit and the miss path.
			dr.Close();
			cn.Close();
		}
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			// Doubling quotes turns O'Fallon into 'O''Fallon'. State is matched too, because the
			// same city name can occur in several states.
			ZipAnalysisGrid.DataSource = subs.CreateDataTable("Select * from ZipCodes where City = '" + CurrentCity.Replace("'", "''") + "' and State = '" + CurrentState.Replace("'", "''") + "'");
			ZipAnalysisGrid.DisplayLayout.Bands[0].CardView = true;
			ZipAnalysisCTL.GridName = "Yahoo Search Zip Analysis";
		}

		private void UltraButton2_Click(object sender, EventArgs e)
		{
			ZipAnalysisGrid.DataSource = subs.CreateDataTable("Select * from ZipCodes where Region = '" + CurrentRegion.Replace("'", "''") + "'");
			ZipAnalysisGrid.DisplayLayout.Bands[0].CardView = true;
			ZipAnalysisCTL.GridName = "Yahoo Search Zip Analysis";
		}
	}
}
