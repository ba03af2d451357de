/*
 * Lets the user give one rating and note to a list of selected project installers and save them
 * together. On load, a single selection is prefilled from its stored rating and note. Saving
 * writes the same rating text and note onto every installer in the list and stores them through
 * the repository. It then shows a "Saved" flyout, which the timer hides again.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using jalvoTec;
using DevExpress.Utils.Extensions;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class InstallerRatings : DevExpress.XtraEditors.XtraUserControl
    {

        #region---------------------- PRIVATE FIELDS ----------------------
        /// <summary>
        /// Installers being rated; on save each one gets the same rating and note.
        /// </summary>
        List<EMProjectInstaller> instList;
        private string InstType;
        private int corpDivId;
        #endregion

        #region----------------------- CONSTRUCTORS -----------------------

        public InstallerRatings(List<EMProjectInstaller> SelItems, string t, int corpDiv)
        {
            InitializeComponent();
            instList = SelItems;
            InstType = t;
            corpDivId = corpDiv;
        }

        #endregion

        #region ----------------------- EVENT HANDLERS ---------------------

        private void InstallerRatings_Load(object sender, EventArgs e)
        {
            if (instList != null && instList.Count == 1)
            {
                string r = string.IsNullOrEmpty(instList[0].Rating) ? "0" : instList[0].Rating;
                // Only the first character of the stored text is used, so a saved "4 / 5 Stars"
                // shows as 4 and an empty rating as 0.
                ratingRating.EditValue = r.Substring(0, 1);

                using (EMDataContext dbContext = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    int instId = Convert.ToInt32(instList[0].ID);
                    // Only IDs above zero are looked up; for any other ID the note box keeps its
                    // current text.
                    if (instId > 0)
                    {
                        txtNote.Text = dbContext.ProjectInstallationInstallers
                            .Where(i => i.ProjectInstallationInstallerId == instId)
                            .Select(i => i.RatingNotes)
                            .FirstOrDefault();
                    }
                }
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ratingRating.EditValue.ToString()))
            {

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);
                    foreach (EMProjectInstaller inst in instList)
                    {
                        inst.Rating = String.Format("{0} / 5 Stars", ratingRating.EditValue);
                        // Single quotes are doubled and trailing whitespace is trimmed; an empty
                        // note is stored as an empty string.
                        inst.RatingNotes = !string.IsNullOrEmpty(txtNote.Text) ? txtNote.Text.Replace("'", "''").TrimEnd() : string.Empty;
                    }
                    // With an empty list nothing is written, but the confirmation flyout still
                    // shows.
                    if (instList.Count > 0)
                    {
                        await instRepo.UpdateInstallerRatings(instList);
                    }
                    saveFlyoutPanel.ShowPopup();
                    // The timer's 2000 ms interval sets how long the confirmation stays visible.
                    saveTimer.Start();
                }
            }
            else
            {
                XtraMessageBox.Show("You must supply a rating for the selected installers.");
            }
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            this.saveFlyoutPanel.HidePopup();
            // Stopping the timer here means each save hides the flyout after one tick.
            this.saveTimer.Stop();
        }
        #endregion
    }
}
