/*
 * A user control for picking a product type and crew size, then recording the subcontractors
 * checked on the owning ctlNewInstallItem (frmDet3) against one or more installation records. On
 * load it fills the product combo with the division's active values. On Add, a Tag of 0 only
 * removes the checked entries from the available list. Any other Tag runs stored procedures that
 * insert each checked subcontractor and recompute man-hours. It then reloads the owner's list and,
 * if set, the calendar entry, and closes the parent form.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinSchedule;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class SubcontractorAssignment : XtraUserControl
    {
        #region Variables
        public Appointment RealAppt;
        public ctlNewInstallItem frmDet3;
        public int _projectInstallationID;
        #endregion

        #region Events
        public event InstallerAddedHandler InstallersAdded;

        public delegate void InstallerAddedHandler(int projectInstallationID);
        #endregion

        private ArrayList _installers;
        /// <summary>
        /// When non-null, every entry is a save id, and the checked subcontractors are inserted
        /// under each of them. When null, Tag is the single save id.
        /// </summary>
        public ArrayList multiDaySaveIds;
        public DevExpress.XtraEditors.CheckedListBoxControl AvailableSubs;
        public GridControl ScheduledSubs;
        private InstallCalendarv7 Inst;
        private int corpDivId;

        public SubcontractorAssignment(DateTime startDateTime, DateTime endDateTime, int CorpDivID, InstallCalendarv7 instcal, Appointment rAppt)
        {
            InitializeComponent();
            // A null rAppt leaves RealAppt as it was. RealAppt is later passed to the calendar
            // reload.
            if (rAppt is not null)
                RealAppt = rAppt;
            // Kept so the load handler can filter the product values by division.
            corpDivId = CorpDivID;
        }
        #region Events
        private async void SubcontractorAssignment_Load(object sender, EventArgs e)
        {
            using (jalvoTec.EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                EMDropDownValues dropRepo = new(context);
                // Values are added to any items already in the combo, not swapped in.
                List<string> installing = await dropRepo.GetActiveDropDownValues("Installation Product Types", corpDivId);
                this.cboInstalling.Properties.Items.AddRange(installing);
            }
        }

        private async void btnAdd_Click(System.Object sender, System.EventArgs e)
        {
            // The caller must set frmDet3 before Add is pressed, because the checked
            // subcontractors and the target lists all come from it.
            if (frmDet3 is not null)
            {
                ScheduledSubs = frmDet3.gridScheduledSubcontractors;
                AvailableSubs = frmDet3.listAvailSubs;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The form was not loaded correctly. Please close this window and try again.");
                return;
            }

            if (string.IsNullOrEmpty(this.cboInstalling.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must supply product to be installed to save this record, please try again.");
                return;
            }
            else
            {
                // Only a boxed int equal to 0 takes the first case. Any other value, including
                // null or a non-int, falls to the default branch. For example, Tag 0 just prunes
                // the list, while Tag 42 saves under id 42.
                switch (Tag)
                {
                    case int _id when _id == 0:
                        foreach (EMCompany lstInstaller in frmDet3.CheckedSubcontractors)
                        {
                            AvailableSubs.Items.Remove(lstInstaller);
                        }
                        this.ParentForm.Close();
                        break;

                    default:
                        SqlConnection dCon = new(Functions.ADONet);
                        SqlCommand dCom = new("", dCon);
                        dCon.Open();
                        if (multiDaySaveIds is not null)
                        {
                            // With three save ids and two checked subcontractors, this runs six
                            // inserts and three man-hour updates. Each update comes after its own
                            // id's inserts.
                            for (short i = 0, loopTo = (short)(multiDaySaveIds.Count - 1); i <= loopTo; i += 1)
                            {
                                foreach (EMCompany lstInstaller in frmDet3.CheckedSubcontractors)
                                {
                                    dCom.CommandText = "EXEC InsertOutSourceInstaller @saveId, @installerId, @crewCount, @installing";
                                    // The same command object is reused for every call, so the old
                                    // parameters must be cleared before new ones are added.
                                    dCom.Parameters.Clear();
                                    // A null entry is sent as DBNull.Value.
                                    dCom.Parameters.AddWithValue("@saveId", multiDaySaveIds[i] ?? DBNull.Value);
                                    dCom.Parameters.AddWithValue("@installerId", lstInstaller.ID);
                                    // The crew count is sent as the spin edit's display text, not
                                    // as a number.
                                    dCom.Parameters.AddWithValue("@crewCount", this.txtCrewCount.Text ?? string.Empty);
                                    dCom.Parameters.AddWithValue("@installing", this.cboInstalling.Text ?? string.Empty);
                                    dCom.ExecuteNonQuery();
                                }
                                // Runs after all inserts for this id, so the recomputed man-hours
                                // take in every newly added crew.
                                dCom.CommandText = "EXEC UpdateManHours @saveId";
                                dCom.Parameters.Clear();
                                dCom.Parameters.AddWithValue("@saveId", multiDaySaveIds[i] ?? DBNull.Value);
                                dCom.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            foreach (EMCompany lstInstaller in frmDet3.CheckedSubcontractors)
                            {
                                dCom.CommandText = "EXEC InsertOutSourceInstaller @saveId, @installerId, @crewCount, @installing";
                                dCom.Parameters.Clear();
                                // Tag is the save id here, so a null Tag is sent as DBNull.Value.
                                dCom.Parameters.AddWithValue("@saveId", this.Tag ?? DBNull.Value);
                                dCom.Parameters.AddWithValue("@installerId", lstInstaller.ID);
                                dCom.Parameters.AddWithValue("@crewCount", this.txtCrewCount.Text ?? string.Empty);
                                dCom.Parameters.AddWithValue("@installing", this.cboInstalling.Text ?? string.Empty);
                                dCom.ExecuteNonQuery();
                            }
                            dCom.CommandText = "EXEC UpdateManHours @saveId";
                            dCom.Parameters.Clear();
                            dCom.Parameters.AddWithValue("@saveId", this.Tag ?? DBNull.Value);
                            dCom.ExecuteNonQuery();
                        }
                        dCon.Close();

                        // Update install list on main form
                        if (frmDet3 is not null)
                        {
                            // The reload uses Tag even on the multi-day path, so only the record
                            // Tag names is refreshed in the owner's grid.
                            await frmDet3.LoadSubcontractors(Convert.ToInt32(this.Tag));
                        }
                        if (Inst is not null)
                        {
                            await Inst.LoadSingle(0, Convert.ToInt32(this.Tag), RealAppt);
                        }

                        // Reached only after the saves and both awaited reloads have finished.
                        this.ParentForm.Close();
                        break;
                }
            }
        }
        #endregion
    }
}
