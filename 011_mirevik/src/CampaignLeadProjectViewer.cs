/*
 * A user control that docks one grid template across its area and fills it with either the
 * projects or the contacts of one marketing campaign. The two-argument constructor stores the
 * detail type and campaign ID before calling LoadDetails, which reads both fields. With the
 * parameterless constructor those fields stay unset, so LoadDetails loads nothing until they are
 * given values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Resources;

namespace mirevik
{
    public class CampaignLeadProjectViewer : UserControl
    {
        private GridTemplate CampaignGridCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid CampaignGrid;
        private System.ComponentModel.IContainer components;
        private string DetailType;
        private int CampaignID;

        public CampaignLeadProjectViewer()
        {
            InitializeComponent();
            CampaignGridCTL = new GridTemplate(null, "", DragRecordType.None);
            CampaignGridCTL.Dock = DockStyle.Fill;
            Controls.Add(CampaignGridCTL);
            // The template's inner grid, so data bound to it shows inside the docked template.
            CampaignGrid = CampaignGridCTL.grid;
        }

        public CampaignLeadProjectViewer(string DType, int CampID)
        {
            InitializeComponent();

            DetailType = DType;
            CampaignID = CampID;
            // The template starts with no drag record type; LoadDetails sets it once a view is
            // chosen.
            CampaignGridCTL = new GridTemplate(null, "", DragRecordType.None);
            CampaignGridCTL.Dock = DockStyle.Fill;
            Controls.Add(CampaignGridCTL);
            CampaignGrid = CampaignGridCTL.grid;

            LoadDetails();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var Resources = new System.ComponentModel.ComponentResourceManager(typeof(CampaignLeadProjectViewer));
            SuspendLayout();
            // 
            // CampaignLeadProjectViewer
            // 
            ClientSize = new System.Drawing.Size(640, 413);
            Name = "CampaignLeadProjectViewer";
            Text = "Campaign Detail Viewer";
            ResumeLayout(false);
        }

        #endregion

        public void LoadDetails()
        {
            // Any value other than these two exact, case-sensitive strings, including null, leaves
            // the data source, record type and grid name as they were.
            switch ((DetailType ?? ""))
            {
                case "Projects":
                    // The ID is appended as text, e.g. campaign 42 gives "... where
                    // marketingcampaignID = 42".
                    CampaignGrid.DataSource = subs.CreateDataTable("Select * from ProjectMarketingCampaignViewV7 where marketingcampaignID = " + CampaignID.ToString());
                    CampaignGridCTL.RecordType = DragRecordType.Project;
                    CampaignGridCTL.GridName = "Projects By Campaign V7";
                    break;
                case "Leads":
                    CampaignGrid.DataSource = subs.CreateDataTable("Select * from ContactCampaignViewV7 where marketingcampaignID = " + CampaignID.ToString());
                    CampaignGridCTL.RecordType = DragRecordType.Contact;
                    CampaignGridCTL.GridName = "Contacts By Campaign V7";
                    break;
            }
        }
    }
}
