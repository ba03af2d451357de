/*
 * Manages the replacement rules that substitute one report file for another. The constructor
 * builds the grid host and wires the grid through the ConfigureReportsGrid property. It then fills
 * both report combos from the reports folder and the repository, and binds the grid to the saved
 * rules. Edits to the Active, Description and IsDefault cells, Delete-key removals and the Save
 * button each write straight to TelerikReportReplacements through subs.PerformUpdateQry. Save
 * reloads the grid afterwards; cell edits and deletes change the grid rows in place.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlTelerikReplacements
    {
        public ctlTelerikReplacements()
        {
            this.InitializeComponent();
            // The template starts with no data set; LoadConfiguredFiles supplies the rows later by
            // setting the grid's DataSource.
            this.ConfiguredReportsCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
            this.ConfiguredReportsCTL.Dock = DockStyle.Fill;
            this.pnlConfigured.Controls.Add(this.ConfiguredReportsCTL);
            // Assigning through the property, not the field, runs its setter, which attaches the
            // edit, cell-update and KeyDown handlers to the template's grid.
            this.ConfigureReportsGrid = this.ConfiguredReportsCTL.grid;
            LoadFileNames();
            LoadConfiguredFiles();
        }

        public void LoadFileNames()
        {
            // Original gets every .trdp and .trdx file, plus the .repx files that pass the check
            // below; New gets the .trdp and .trdx files plus the custom reports from the
            // repository. Entries are bare file names with their extension.
            string[] files = System.IO.Directory.GetFiles(mirevik.Updates.ReportsFolder.Path, "*.trdp");
            Int32 idx;
            System.IO.FileInfo fi;
            // GetUpperBound(0) is -1 for an empty folder match, so the loop body never runs.
            for (idx = 0; idx <= files.GetUpperBound(0); idx++)
            {
                fi = new System.IO.FileInfo(files[idx].ToString());
                this.cboNew.Items.Add(fi.Name);
                this.cboOriginal.Items.Add(fi.Name);
            }

            string[] trdxFiles = System.IO.Directory.GetFiles(mirevik.Updates.ReportsFolder.Path, "*.trdx");
            Int32 trdxIdx;
            System.IO.FileInfo trdxFi;
            for (trdxIdx = 0; trdxIdx <= trdxFiles.GetUpperBound(0); trdxIdx++)
            {
                trdxFi = new System.IO.FileInfo(trdxFiles[trdxIdx].ToString());
                this.cboNew.Items.Add(trdxFi.Name);
                this.cboOriginal.Items.Add(trdxFi.Name);
            }
            string[] repxFiles = System.IO.Directory.GetFiles(mirevik.Updates.ReportsFolder.Path, "*.repx");
            foreach (string file in repxFiles)
            {
                var fname = System.IO.Path.GetFileNameWithoutExtension(file);
                // A .repx file is offered as an original only when the report engine returns
                // DocumentKind.None for its extensionless name; the extension is added back so the
                // entry matches the other file names.
                if (bribeRia.ReportEngine.KindOf(fname) == bribeRia.DocumentKind.None)
                {
                    this.cboOriginal.Items.Add(fname + ".repx");
                }
            }
            // The data context is disposed as soon as the custom report list has been read into
            // the New combo.
            using (var dataContext = new EMDataContext())
            {
                var repo = new EMTelerikRepository(dataContext);
                var devExpressReportFiles = repo.GetCustomDevExpressReports();
                foreach (var file in devExpressReportFiles)
                {
                    this.cboNew.Items.Add(file);
                }
            }
        }



        public void LoadConfiguredFiles()
        {
            // Rebinding replaces every row, so this is also how Save refreshes the list after an
            // insert.
            this.ConfigureReportsGrid.DataSource = subs.CreateDataTable("Select * from TelerikReplacementView order by OriginalFileName");
            this.ConfiguredReportsCTL.GridName = "Telerik Replacements V7";
            // Only Active, Description and IsDefault are made editable here, and they are the only
            // columns AfterCellUpdate writes back.
            this.ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Active"].CellActivation = Activation.AllowEdit;
            this.ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Active"].CellClickAction = CellClickAction.Edit;
            this.ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Description"].CellActivation = Activation.AllowEdit;
            this.ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["Description"].CellClickAction = CellClickAction.Edit;
            this.ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["IsDefault"].CellActivation = Activation.AllowEdit;
            this.ConfigureReportsGrid.DisplayLayout.Bands[0].Columns["IsDefault"].CellClickAction = CellClickAction.Edit;
        }



        private void ConfigureReportsGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            // Each enter adds one AfterCellUpdate subscription and each exit removes one, so
            // outside edit mode the count returns to the single one added by the
            // ConfigureReportsGrid setter.
            this.ConfigureReportsGrid.AfterCellUpdate += ConfigureReportsGrid_AfterCellUpdate;
        }

        private void ConfigureReportsGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            this.ConfigureReportsGrid.AfterCellUpdate -= ConfigureReportsGrid_AfterCellUpdate;
        }

        private void ConfigureReportsGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var cmd = new SqlCommand();
            // Updates target the row by its TelerikReportID cell; edits to any other column fall
            // to default and are not saved.
            switch ((e.Cell.Column.Key))
            {
                case "IsDefault":
                    // Converted with Visual Basic rules, so a checked box stored as 1 or as
                    // true both count as set.
                    if (Conversions.ToBoolean(e.Cell.Value))
                    {
                        // ' Only one row per original report can have this setting
                        cmd.CommandText = "Update TelerikReportReplacements Set IsDefault = 0 where OriginalFileName = @OriginalFileName";
                        // Clearing every default for the same original first and then setting this
                        // row keeps at most one default per original; doing it the other way round
                        // would wipe the new default.
                        cmd.Parameters.AddWithValue("@OriginalFileName", Conversions.ToString(e.Cell.Row.Cells["OriginalFileName"].Value) ?? "");
                        subs.PerformUpdateQry(cmd);
                        // ' then set the row that has the 
                        cmd.Parameters.Clear();
                        cmd.CommandText = "Update TelerikReportReplacements Set IsDefault = 1 where TelerikReportID = @TelerikReportID";
                        cmd.Parameters.AddWithValue("@TelerikReportID", e.Cell.Row.Cells["TelerikReportID"].Value);
                        subs.PerformUpdateQry(cmd);
                    }
                    else
                    {
                        // Unchecking only clears this row, so an original can be left with no
                        // default.
                        cmd.CommandText = "Update TelerikReportReplacements Set IsDefault = 0 where TelerikReportID = @TelerikReportID";
                        cmd.Parameters.AddWithValue("@TelerikReportID", e.Cell.Row.Cells["TelerikReportID"].Value);
                        subs.PerformUpdateQry(cmd);
                    }

                    return;
                case "Active":
                    // Inside this branch the column key is always "Active", so the built statement
                    // is "Set Active = @Value".
                    cmd.CommandText = "Update TelerikReportReplacements Set "+ e.Cell.Column.Key +" = @Value where TelerikReportID = @TelerikReportID";
                    cmd.Parameters.AddWithValue("@Value", e.Cell.Value);
                    cmd.Parameters.AddWithValue("@TelerikReportID", e.Cell.Row.Cells["TelerikReportID"].Value);
                    subs.PerformUpdateQry(cmd);

                    return;
                case "Description":
                    cmd.CommandText = "Update TelerikReportReplacements Set Description = @Description where TelerikReportID = @TelerikReportID";
                    cmd.Parameters.AddWithValue("@Description", Convert.ToString(e.Cell.Value) ?? "");
                    cmd.Parameters.AddWithValue("@TelerikReportID", e.Cell.Row.Cells["TelerikReportID"].Value);
                    subs.PerformUpdateQry(cmd);
                    return;
                default:
                    break;
            }
        }

        private void ConfigureReportsGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the first selected row is checked for being a data row before the confirmation
            // prompt appears.
            if (e.KeyCode == Keys.Delete)
            {
                if (this.ConfigureReportsGrid.Selected.Rows.Count > 0)
                {
                    if (this.ConfigureReportsGrid.Selected.Rows[0].IsDataRow)
                    {
                        if (Interaction.MsgBox("Are you sure you want to delete the selected replacement files", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                        {
                            var cmd = new SqlCommand();
                            // Each selected row is deleted from the table by its ID, one query per
                            // row, before the grid rows are removed.
                            foreach (UltraGridRow row in this.ConfigureReportsGrid.Selected.Rows)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = "Delete from TelerikReportReplacements where TelerikReportID = @TelerikReportID";
                                cmd.Parameters.AddWithValue("@TelerikReportID", row.Cells["TelerikReportID"].Value);
                                subs.PerformUpdateQry(cmd);
                            }


                            this.ConfigureReportsGrid.DeleteSelectedRows();
                        }
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The non-short-circuit | evaluates all three tests; any combo with no selected item
            // or an empty description blocks the save.
            if (this.cboNew.SelectedIndex == -1 | this.cboOriginal.SelectedIndex == -1 | this.txtDescription.TextLength == 0)
            {
                Interaction.MsgBox("All fields are required.", MsgBoxStyle.OkOnly, null);
            }
            else
            {
                var cmd = new SqlCommand();
                // When the new rule is the default, existing defaults for the same original are
                // cleared first, matching the rule kept by AfterCellUpdate.
                if (this.chkIsDefault.Checked)
                {
                    // ' only one file can be default per file group
                    cmd.CommandText = "Update TelerikReportReplacements Set IsDefault = 0 where OriginalFileName = @OriginalFileName";
                    cmd.Parameters.AddWithValue("@OriginalFileName", this.cboOriginal.Text);
                    subs.PerformUpdateQry(cmd);
                    cmd.Parameters.Clear();
                }

                // New rules are always stored as Active. The combos' Text, not their selected
                // item, supplies the file names.
                cmd.CommandText = "Insert TelerikReportReplacements(OriginalFileName,ReplacementFileName,Description,UserID,Active, IsDefault) VALUES("
                    + "@OriginalFileName, "
                    + "@ReplacementFileName"
                    + ",@Description,@UserID,1, @IsDefault)";
                cmd.Parameters.AddWithValue("@OriginalFileName", this.cboOriginal.Text);
                cmd.Parameters.AddWithValue("@ReplacementFileName", this.cboNew.Text);
                cmd.Parameters.AddWithValue("@Description", this.txtDescription.Text);
                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                // The CheckState enum value is stored: Unchecked gives 0 and Checked gives 1.
                cmd.Parameters.AddWithValue("@IsDefault", (int)this.chkIsDefault.CheckState);
                subs.PerformUpdateQry(cmd);
                LoadConfiguredFiles();
            }
        }
    }
}
