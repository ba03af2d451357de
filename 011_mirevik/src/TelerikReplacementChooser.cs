/*
 * Lets the user choose an alternative report file for a parent report, or fall back to the
 * original one, and then runs the parent's report. The constructor loads the alternatives for the
 * parent's report name into the lookup and preselects the one flagged as default. If the user has
 * a remembered choice, the constructor applies it and fires the print path at once with
 * ShowChooser cleared. The print handler sets reportName2 either from the chosen alternative's
 * file name with its extension stripped or from the original name. It can store the choice, then
 * calls rReport. ShowChooser is the shared flag that decides whether the hosting form gets closed
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik;

public partial class TelerikReplacementChooser : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// Source of _reportName and target of reportName2 and ShowChooser.
    /// </summary>
    NewReport parentReport;
    /// <summary>
    /// Null when no alternative has IsDefault set; toggling Use Original off then leaves the lookup
    /// empty.
    /// </summary>
    EMTelerikAlternativeReport defaultReport;

    public TelerikReplacementChooser(NewReport frmRpt)
    {
        InitializeComponent();

        parentReport = frmRpt;

        using (EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
        {
            EMTelerikRepository reportRepo = new(context);

            // Trailing spaces are trimmed before the lookup, and a null _reportName passes through
            // as null.
            List<EMTelerikAlternativeReport> telAltRepList =
                reportRepo.GetAlternativesForReport(parentReport._reportName?.TrimEnd(), false);
            LookUpColumnInfo[] columns =
            [
                new LookUpColumnInfo("Description"),
                new LookUpColumnInfo("ReplacementFileName")
            ];

            // The lookup is keyed on ID and displays Description, with the file name shown as a
            // second column.
            subs.LoadDevExpressDropDown(cboReport, telAltRepList, columns, "ID", "Description", 0);

            //see if we get a default
            defaultReport = telAltRepList.Where(r => r.IsDefault).FirstOrDefault();

            // EditValue holds the alternative object itself, which btnPrint_Click later casts
            // back.
            if (defaultReport != null)
                cboReport.EditValue = defaultReport;

            EMRememberedReport remReport = reportRepo.GetRememberedReportForUser(Globals.LoggedInUser.ID,
                parentReport._reportName?.TrimEnd(), false);

            if (remReport != null) //we have a remembered report...set the look up
            {
                try
                {
                    // Remembered text is matched against the file name without its extension. No hit
                    // leaves the lookup empty, which is fine if Original is on.
                    EMTelerikAlternativeReport match = telAltRepList.Where(r =>
                        r.ReplacementFileName?.TrimEnd()?.Replace(".trdx", "")?.Replace(".trdp", "") == remReport.SelectedText.Trim()).FirstOrDefault();

                    cboReport.EditValue = match;
                    tglUseOriginal.IsOn = remReport.Original;

                    // With ShowChooser false, the simulated click below runs the report without
                    // closing the hosting form.
                    parentReport.ShowChooser = false;

                    btnPrint.PerformClick();
                }
                catch
                {
                    XtraMessageBox.Show(
                        "There was an error while retreiving your remembered report. Please select a new report to continue.");
                    // Keeps the chooser up so the user can pick by hand.
                    parentReport.ShowChooser = true;

                }
            }
            else
                parentReport.ShowChooser = true;
        }
    }

    #region methods

    private void tglUseOriginal_Toggled(object sender, EventArgs e)
    {
        // A null EditValue makes print use the original report name.
        if (tglUseOriginal.IsOn)
        {
            cboReport.EditValue = null;
            cboReport.Enabled = false;
            return;
        }

        cboReport.Enabled = true;
        // Restores the default alternative, which may be null.
        cboReport.EditValue = defaultReport;
    }

    private async void btnPrint_Click(object sender, EventArgs e)
    {
        try
        {
            // Printing needs either a selected alternative or Use Original switched on.
            if (cboReport.EditValue is null && !tglUseOriginal.IsOn)
            {
                XtraMessageBox.Show("You must choose an alternative report or check the 'Use Original' checkbox to continue");
                parentReport.ShowChooser = true;
            }
            else
            {
                // For example, a file name of "Invoice.trdp " becomes "Invoice" after TrimEnd and
                // the extension replacements.
                if (cboReport.EditValue is not null)
                    parentReport.reportName2 = (cboReport.EditValue as EMTelerikAlternativeReport).ReplacementFileName
                        ?.ToString()
                        ?.TrimEnd()
                        ?.Replace(".trdx", "")
                        ?.Replace(".trdp", "");
                else
                    parentReport.reportName2 = parentReport._reportName;

                if (tglRemember.IsOn)
                {
                    // Stores the trimmed original name, the Use Original flag and the resolved
                    // name, so a later constructor can match it and skip the chooser.
                    using (EMDataContext context = new(Globals.ConnectionString, Globals.LoggedInUser.ID))
                    {
                        EMTelerikRepository reportRepo = new(context);
                        await reportRepo.AddNewRememberedReport(Globals.LoggedInUser.ID,
                            parentReport._reportName.TrimEnd(),
                            tglUseOriginal.IsOn, parentReport.reportName2?.TrimEnd(), false);
                    }
                }

                parentReport.rReport();

                //close this window if we are showing it and are not on a form load event
                if (parentReport.ShowChooser)
                    ParentForm.Close();
            }
        }
        catch (Exception ex)
        {
            // Shows the inner exception first, then the message, and keeps the chooser shown.
            XtraMessageBox.Show(ex.InnerException?.ToString());
            XtraMessageBox.Show(ex.Message);
            parentReport.ShowChooser = true;
        }
    }

    #endregion
}
