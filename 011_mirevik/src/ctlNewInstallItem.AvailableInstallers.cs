/*
 * Fills the available-installers grid for a new or loaded installation. confsetTechsAsync needs a
 * start date and a corporate division to be selected. It then gets installers either straight from
 * the dropdown tables for the division or through a lookup by installer division, using one data
 * context for all queries. It drops installers already on the current installation, attaches each
 * one's job count for the start date, and binds the list to the grid while a loading panel shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{

    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        public async Task confsetTechsAsync()
        {

            // With no start date there is nothing to count jobs against, so the method returns
            // without any message.
            if (dtStart.EditValue == null)
                return;

            if (cboCorpDiv.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must supply a corporate division.");
                return;
            }

            // The finally block hides the panel again even when a query throws.
            viewAvailableInstallers.LoadingPanelVisible = true;
            try
            {
                using (var cn = new EMDataContext())
                {
                    var dr = new EMDropDownValues(cn);
                    var repo = new EMProjectInstallationRepository(cn);

                    List<EMProjectInstaller> installers;
                    // get the corporate division's installers first
                    if (string.IsNullOrEmpty(cboInstallerDivisions.Text) || cboInstallerDivisions.Text == "All")
                    {
                        // We know the corporate division, so we need to get the installers for that division and not any inactive ones
                        installers = await cn.DropDownListItems
                        .AsNoTracking()
                        .Where(d => d.CorporateDivisionDropDown.CorporateDivisionId == corpDivId &&
                                               d.ParentList.DropDownListText.TrimEnd(new char[0]) == "Installers" &&
                                               d.CorporateDivisionDropDown.Active == 1)
                        .Select(d => new EMProjectInstaller
                        {
                            DropDownListID = d.DropDownListItemId,
                            Installer = d.DropDownListItemText
                        })
                        .ToListAsync();
                    }
                    else
                        installers = await dr.GetInstallersByDivisionAsync("Installers", corpDivId, cboInstallerDivisions.Text);

                    // The counts are looked up by installer name further down, so each name is
                    // trimmed before the lookup; the start date is converted from the editor's
                    // value.
                    var jobCounts = await repo.GetJobCountForAllInstallersAsync(Convert.ToDateTime(dtStart.EditValue));

                    // For an existing installation, only installers not already assigned stay
                    // selectable, compared by trimmed name, and the one-per-day option is cleared
                    // and locked.
                    if (CurrentInstID > 0)// Meaning a schedule item we're loading up
                    {
                        var alreadyOn = await repo.GetInstallersOnInstallationAsync(CurrentInstID);

                        var alreadyOnSet = new HashSet<string>(alreadyOn);

                        installers = installers
                            .Where(i => i.Installer != null && !alreadyOnSet.Contains(i.Installer.Trim()))
                            .ToList();

                        installers.RemoveAll(i => i.Installer != null && alreadyOnSet.Contains(i.Installer.Trim()));

                        chkOnePerDay.CheckState = CheckState.Unchecked;
                        chkOnePerDay.Enabled = false;
                    }

                    foreach (var inst in installers)
                    {
                        // Trimming first makes the grid show clean names and lets the job-count
                        // lookup match; an installer missing from the counts gets 0.
                        inst.Installer = inst.Installer.Trim();
                        inst.JobCount = jobCounts.TryGetValue(inst.Installer, out var count) ? count : 0;

                    }

                    gridAvailableInstallers.DataSource = installers;
                    gridAvailableInstallers.Refresh();
                }
            }
            finally
            {
                viewAvailableInstallers.LoadingPanelVisible = false;
            }
        }
    }
}
