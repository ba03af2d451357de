/*
 * Event handlers for a user options panel that store each setting the moment its control changes.
 * Most handlers build a SqlCommand and pass it to subs.PerformUpdateQry. Per-user values go to the
 * current user's Users row, while GlobalSettings updates have no where clause and so change every
 * row for everyone. Each handler then copies the value into em7User.CurrentUser or Functions so
 * the running session uses it without reloading. A few values go to the registry through
 * Interaction.SaveSetting, and two go through the jalvoTec user repository as a get, modify and
 * save.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class ctlUserOptions : UserControl
{
    private void chkQSearch_CheckedChanged(object sender, EventArgs e)
    {
        // The quick search toolbar is shown or hidden at once; the database write only makes the
        // choice last into later sessions.
        em7User.CurrentUser.AlwaysShowQuickSearch = this.chkQSearch.Checked;
        Functions.ShowExplorer.UltraToolbarsManager1.Toolbars["qSearch"].Visible = this.chkQSearch.Checked;
        SqlCommand sqlCmd = new SqlCommand();
        // Casting CheckState to int gives 0 for unchecked and 1 for checked, so for user 42 a
        // checked box builds "Update Users Set AlwaysShowQuickSearch = 1 where UserID = 42".
        sqlCmd.CommandText = "Update Users Set AlwaysShowQuickSearch = " + ((int)this.chkQSearch.CheckState).ToString() + " where UserID = " + em7User.CurrentUser.UserID.ToString();
        subs.PerformUpdateQry(sqlCmd);
    }

    private void chkAdjustMFGDisc_CheckedChanged(object sender, EventArgs e)
    {
        em7User.CurrentUser.AdjustMFGDisc = this.chkAdjustMFGDisc.Checked;
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update Users Set AdjustMFGDisc = " + ((int)this.chkAdjustMFGDisc.CheckState).ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString();
        subs.PerformUpdateQry(sqlCmd);
    }

    /// <summary>
    /// Deletes the selected legend rows from EventsColorLegend one at a time, then removes them
    /// from the grid; nothing happens unless at least one row is selected and the user answers Yes.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        if (this.EVLegendGrid.Selected.Rows.Count > 0)
        {
            if (Interaction.MsgBox("Are you sure you want to delete the selected event color(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                foreach (UltraGridRow row in this.EVLegendGrid.Selected.Rows)
                {
                    sqlCmd.CommandText = "Delete from EventsColorLegend where EventColorID = @EventColorID";
                    // One command is reused for every row, so the previous row's parameter must be
                    // cleared or AddWithValue would add a second @EventColorID.
                    sqlCmd.Parameters.Clear();
                    // A null cell value is sent as DBNull so the parameter still has a value.
                    sqlCmd.Parameters.AddWithValue("@EventColorID", row.Cells["EventColorID"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(sqlCmd);
                }
                // The rows leave the grid only after every database delete has been issued; false
                // skips the grid's own delete prompt, since the user has already confirmed.
                this.EVLegendGrid.DeleteSelectedRows(false);
            }
        }
    }

    private void chkAutoUpdateActual_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        // No where clause, so this changes the setting for all users, and the session flag below
        // is set only after the update has been issued.
        sqlCmd.CommandText = "Update GlobalSettings set AutoUpdatePOCost = " + ((int)this.chkAutoUpdateActual.CheckState).ToString();
        subs.PerformUpdateQry(sqlCmd);
        Functions.AutoAdjustPOCost = (short)(int)this.chkAutoUpdateActual.CheckState;
    }

    private void chkIncludeSalesInitials_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update GlobalSettings set UseSalespersonInitials = " + ((int)this.chkIncludeSalesInitials.CheckState).ToString();
        subs.PerformUpdateQry(sqlCmd);
        em7User.CurrentUser.UseSalespersonInitials = (short)(int)this.chkIncludeSalesInitials.CheckState;

        // The add-to-end and prefer options depend on using initials, so they are only editable
        // while it is on.
        if (this.chkIncludeSalesInitials.Checked)
        {
            this.chkAddToEnd.Enabled = true;
            this.chkPreferPM.Enabled = true;
        }
        else
        {
            // Unchecking before disabling keeps the dependent options from being left on while
            // they cannot be changed.
            this.chkAddToEnd.Checked = false;
            this.chkAddToEnd.Enabled = false;

            this.chkPreferPM.Checked = false;
            this.chkPreferPM.Enabled = false;
        }
    }

    private void chkPreferPM_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update GlobalSettings set PreferPM = " + ((int)this.chkPreferPM.CheckState).ToString();
        subs.PerformUpdateQry(sqlCmd);
        em7User.CurrentUser.PreferPM = (short)(int)this.chkPreferPM.CheckState;
    }

    private void chkAddToEnd_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update GlobalSettings set AddToEnd = " + ((int)this.chkAddToEnd.CheckState).ToString();
        subs.PerformUpdateQry(sqlCmd);
        em7User.CurrentUser.AddToEnd = (short)(int)this.chkAddToEnd.CheckState;

    }

    private void chkUseVoiceFeedback_CheckedChanged(object sender, EventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update Users set UseVoiceFeedback = " + ((int)this.chkUseVoiceFeedback.CheckState).ToString() + " where userid = " + em7User.CurrentUser.UserID.ToString();
        subs.PerformUpdateQry(sqlCmd);
        em7User.CurrentUser.UseVoiceFeedback = this.chkUseVoiceFeedback.Checked;
    }

    private void txtDefaultGreeting_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // Only the "Speak" and "Save" buttons do anything; any other key is ignored.
        string key = e.Button.Key;
        if (key == "Speak")
        {
            // SpeakAsync returns at once, so speech continues while the user keeps working.
            Functions.ShowExplorer.synth.SpeakAsync(this.txtDefaultGreeting.Text);
        }
        else if (key == "Save")
        {
            SqlCommand sqlCmd = new SqlCommand();
            sqlCmd.CommandText = "Update Users set DefaultGreeting = @DefaultGreeting where userid = " + em7User.CurrentUser.UserID.ToString();
            // A null Text is stored as an empty string, but the in-memory greeting below keeps
            // Text as it is.
            sqlCmd.Parameters.AddWithValue("@DefaultGreeting", this.txtDefaultGreeting.Text ?? "");
            subs.PerformUpdateQry(sqlCmd);
            em7User.CurrentUser.DefaultGreeting = this.txtDefaultGreeting.Text;
        }
    }

    private void txtGoogleKey_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // This handler saves for any editor button because it never checks the key, and the value
        // is shared by all users.
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update GlobalSettings set GoogleKey = @GoogleKey";
        sqlCmd.Parameters.AddWithValue("@GoogleKey", this.txtGoogleKey.Text ?? "");
        subs.PerformUpdateQry(sqlCmd);
        em7User.CurrentUser.GoogleKey = this.txtGoogleKey.Text;
    }

    private void txtGalleryCode_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update GlobalSettings set GalleryCode = @GalleryCode";
        sqlCmd.Parameters.AddWithValue("@GalleryCode", this.txtGalleryCode.Text ?? "");
        subs.PerformUpdateQry(sqlCmd);
        em7User.CurrentUser.GalleryCode = this.txtGalleryCode.Text;
    }

    private void btnCreateOrders_Click(object sender, EventArgs e)
    {
        var c = new ctlCreateOrdersForProjectsWithout();

        subs.AddV7ToolWindow(c, "Create Default Orders", null);
    }

    private void cboInstallCorpDiv_SelectionChanged(object sender, EventArgs e)
    {
        // Nothing reloads until a value is chosen; the option set then decides whether the
        // drop-down lists divisions (index 0) or types (index 1) for that selection.
        if (this.cboInstallCorpDiv.SelectedIndex > -1)
        {
            if (this.UltraOptionSet1.CheckedIndex > -1)
            {
                switch (this.UltraOptionSet1.CheckedIndex)
                {
                    case 0:
                        this.UltraLabel9.Text = "Division";
                        subs.LoadDropDownInfra(Conversions.ToInteger(this.cboInstallCorpDiv.Value), ref this.cboLegendDropDown, "Installation Schedule Divisions");
                        break;
                    case 1:
                        this.UltraLabel9.Text = "Type";
                        subs.LoadDropDownInfra(Conversions.ToInteger(this.cboInstallCorpDiv.Value), ref this.cboLegendDropDown, "Installation Types");
                        break;
                }
            }
            // The legend reloads whenever a value is chosen, even if no option is checked and the
            // drop-down was left as it was.
            this.LoadColorLegend();
        }
    }

    private void chkRedX_CheckedChanged(object sender, EventArgs e)
    {
        // The rendering flag takes effect in this session, while the registry value "1" or "0"
        // under emanage/Startup is what later startups read.
        if (this.chkRedX.CheckState == CheckState.Checked)
        {
            DrawUtility.UseGDIPlusTextRendering = true;
            Interaction.SaveSetting("emanage", "Startup", "UseVisualEffects", "1");
        }
        else
        {
            DrawUtility.UseGDIPlusTextRendering = false;
            Interaction.SaveSetting("emanage", "Startup", "UseVisualEffects", "0");
        }
    }

    private void chkAutoUpdateInternalPartNo_CheckedChanged(object sender, EventArgs e)
    {
        // Unlike most handlers here, the session flag is set before the database write.
        Functions.AutoUpdateIntPartNoOnMFGPartNoChange = (short)(int)this.chkAutoUpdateInternalPartNo.CheckState;

        SqlCommand sqlCmd = new SqlCommand();
        sqlCmd.CommandText = "Update GlobalSettings set AutoUpdateInternalPartNum = " + ((int)this.chkAutoUpdateInternalPartNo.CheckState).ToString();
        subs.PerformUpdateQry(sqlCmd);
    }

    private void chkShowManagedLeads_CheckedChanged(object sender, EventArgs e)
    {
        // This setting is kept in memory only; no database or registry write happens here.
        em7User.CurrentUser.ShowManagedLeads = this.chkShowManagedLeads.Checked;
        // Looks through the explorer's MDI children for one whose active control is an
        // OpenLeadsView; OfType drops children with no active control, and only the first match is
        // updated.
        OpenLeadsView openLeadsView = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<OpenLeadsView>(System.Linq.Enumerable.Select(Functions.ShowExplorer.MdiChildren, f => f.ActiveControl)));
        if (openLeadsView != null)
        {
            openLeadsView.chkManaged.Checked = this.chkShowManagedLeads.Checked;
        }
    }

    private void btnInstallNet_Click(object sender, EventArgs e)
    {
        // Process.Start throws if the file is missing from the application's startup folder.
        Process.Start(Application.StartupPath + "\\net461.exe");
    }

    private void chkStartPlannerMinimized_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void chkShowQuoteAlerts_CheckedChanged(object sender, EventArgs e)
    {
        Functions.ShowAlertsFromQuoteTools = this.chkShowQuoteAlerts.Checked;
        string settingValue;
        if (Functions.ShowAlertsFromQuoteTools)
            // saves as true, excatly as you give a boolean.
            settingValue = "True";
        else
            settingValue = "False";

        // The registry holds the text "True" or "False", not a number like the other startup
        // setting.
        Interaction.SaveSetting("emanage", "Startup", "ShowQuoteToolNotifications", settingValue);
    }

    private void cboProjectMatrixVersion_ValueChanged(object sender, EventArgs e)
    {
        // A new data context and repository are built on each change, and the user is loaded,
        // changed and saved as a whole.
        jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        jalvoTec.Repositories.EMUserRepository repo = new jalvoTec.Repositories.EMUserRepository(context);

        // save settings
        jalvoTec.BusinessObjects.EMUser user = repo.Get(em7User.CurrentUser.UserID);
        user.ProjectMatrixVersion = Conversions.ToString(this.cboProjectMatrixVersion.Value);
        repo.Save(user);

        em7User.CurrentUser.PMVersion = Conversions.ToString(this.cboProjectMatrixVersion.Value);

        // update text box enabled and path if v5
        if (em7User.CurrentUser.PMVersion == "5")
        {
            this.txtPMPath.Enabled = false;
            foreach (EditorButtonBase btn in this.txtPMPath.ButtonsRight)
                btn.Enabled = false;
            this.txtPMPath.Appearance.BackColor = Color.Gainsboro;

            // get directory path
            string path = EMSpecToolIntegration.GetProjectSpec5Directory();

            this.txtPMPath.Text = path;
            em7User.CurrentUser.PMPath = path;
        }
        else
        {
            // Any other version unlocks the field but leaves its current text as it is, including
            // a path filled in earlier by version 5.
            this.txtPMPath.Enabled = true;
            foreach (EditorButtonBase btn in this.txtPMPath.ButtonsRight)
                btn.Enabled = true;
            this.txtPMPath.Appearance.BackColor = Color.White;
        }
    }

    private void chkRequestReturnReceipt_CheckedChanged(object sender, EventArgs e)
    {
        // Same get, modify and save pattern as the matrix version handler, followed by updating
        // the session copy.
        jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        jalvoTec.Repositories.EMUserRepository repo = new jalvoTec.Repositories.EMUserRepository(context);

        // save settings
        jalvoTec.BusinessObjects.EMUser user = repo.Get(em7User.CurrentUser.UserID);
        user.AlwaysRequestReturnReceipt = this.chkRequestReturnReceipt.Checked;
        repo.Save(user);

        em7User.CurrentUser.AlwaysRequestReturnReceipt = this.chkRequestReturnReceipt.Checked;
    }
}
