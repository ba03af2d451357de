/*
 * Shows the details for one bid competitor in a grid. The constructor stores the competitor ID and
 * bid date and hosts a GridTemplate that fills the control, keeping its grid as CompetitorGrid.
 * LoadDetails must be called afterwards to run LoadCompDet2 with those values and the current
 * time, and it binds the resulting table to the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic.CompilerServices;
using System.Globalization;

namespace mirevik
{
	public class CompetitorDetails : UserControl
	{
        private GridTemplate competitorCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid CompetitorGrid;
        private IContainer components = null;
        private int ProjectBidCompetitorID;
        private DateTime BidDate;

        public CompetitorDetails(int bidCompetitorID, DateTime dt)
        {
            InitializeComponent();

            ProjectBidCompetitorID = bidCompetitorID;
            BidDate = dt;

            // The template starts with no data set, so the grid has no rows until LoadDetails
            // binds one.
            competitorCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.Project);
            competitorCTL.Dock = DockStyle.Fill;
            Controls.Add(competitorCTL);

            CompetitorGrid = competitorCTL.grid;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here; competitorCTL, as a child
            // control, is disposed by the base UserControl disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CompetitorDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "CompetitorDetails";
            this.Size = new System.Drawing.Size(592, 276);
            this.ResumeLayout(false);

        }

        public void LoadDetails()
        {
            // Dates are converted to text in an unambiguous ISO 8601 form and passed in quotes, so the
            // string format follows that conversion, not SQL parameter typing.
            CompetitorGrid.DataSource = subs.CreateDataTable("LoadCompDet2 " + ProjectBidCompetitorID.ToString() + ",'" + BidDate.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "','" + System.DateTime.Now.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            competitorCTL.GridName = "Competitor Details V7";
        }
    }
}
