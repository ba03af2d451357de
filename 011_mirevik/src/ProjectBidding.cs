/*
 * Builds the bid-tracking control: embeds a GridTemplate grid in Panel1, fills the competitor and
 * product-type dropdowns, and defines the table that BidCompetitors fills and binds to the grid.
 * Assigning ProjID loads the project's bid, and choosing a compile period reloads the competitors.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ProjectBidding : UserControl
	{
		private int CorpDivID;

		private int _ProjID;

		/// <summary>
		/// LoadBid sets this directly, skipping the BidID setter, so no competitor reload runs
		/// then; the setter reloads competitors on every assignment.
		/// </summary>
		private int _BidID;

		private int _BidCompetitorID;

		public ProjectBidding(int cDivId, int PrID)
		{
			this.InitializeComponent();
			this.Dock = DockStyle.Fill;
			this.CorpDivID = cDivId;
			this.SearchControl = new GridTemplate((DataSet)null, "", DragRecordType.None);
			this.SearchControl.Dock = DockStyle.Fill;
			this.Panel1.Controls.Add(this.SearchControl);
			this.SearchControl.Show();
			this.SearchControl.TBar.Tools["Adv"].SharedProps.Visible = false;
			// Assigning through the property attaches the selection, double-click and Delete-key
			// handlers to the template's grid.
			this.SearchUltraGrid = this.SearchControl.grid;
			this.SearchControl.BringToFront();
			Infragistics.Win.UltraWinEditors.UltraComboEditor competitorCombo = this.cboCompetitor;
			// Passed through a local by ref and then reassigned through the property, since a
			// property cannot be passed by ref.
			subs.LoadDropDownInfra(this.CorpDivID, ref competitorCombo, "Project Bid Competitors");
			this.cboCompetitor = competitorCombo;
			Infragistics.Win.UltraWinEditors.UltraComboEditor productTypeCombo = this.cboProductType;
			subs.LoadDropDownInfra(this.CorpDivID, ref productTypeCombo, "Project Bid Product Types");
			this.cboProductType = productTypeCombo;
			this.dtCompetitors = new DataTable("Competitors");
			// Column order matters: BidCompetitors writes the ID at index 0 and the trimmed
			// competitor name at index 1.
			this.dtCompetitors.Columns.Add("ProjectBidCompetitorID", typeof(int));
			this.dtCompetitors.Columns.Add("Competitor", typeof(string));
			this.dtCompetitors.Columns.Add("WinningBid", typeof(bool));
			this.dtCompetitors.Columns.Add("CompetitorBid", typeof(decimal));
			this.dtCompetitors.Columns.Add("Difference", typeof(decimal));
			this.dtCompetitors.Columns.Add("NumCompete", typeof(short));
			this.dtCompetitors.Columns.Add("NumWon", typeof(short));
			this.dtCompetitors.Columns.Add("AVGWonDiff", typeof(decimal));
			this.dtCompetitors.Columns.Add("NumLost", typeof(short));
			this.dtCompetitors.Columns.Add("AVGLostDiff", typeof(decimal));
			this.ProjID = PrID;
			this.cboCompetitor.SelectionChanged -= new EventHandler(this.cboCompile_SelectionChanged);
			// Item values are months to look back from now; choosing 3 sets @FromDate to three
			// months before now for LoadCompetitorDetails.
			this.cboCompile.Items.Add(1.5, "6 Weeks");
			this.cboCompile.Items.Add(3, "3 Months");
			this.cboCompile.Items.Add(6, "6 Months");
			this.cboCompile.Items.Add(12, "1 Year");
			this.cboCompile.Items.Add(480, "All Bids");
			// Fires cboCompile_SelectionChanged; BidCompetitors then clears the table and queries
			// only if LoadBid found a bid.
			this.cboCompile.SelectedIndex = 0;
			this.cboCompetitor.SelectionChanged += new EventHandler(this.cboCompile_SelectionChanged);
		}
	}
}
