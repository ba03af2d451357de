/*
 * Lists the current user's briefcase documents in a grid, each with an Attach checkbox, and saves
 * the checked ones either as separate files in a folder or as entries of a single zip file.
 * LoadDocs runs from the constructor and fills the grid with ids, names and dates only.
 * PerformSave later reads the checked rows back, fetches each document's bytes by id and writes
 * them, then closes the parent form. The buttons on txtFileLocation handle both browsing for a
 * target and saving, and the selected option decides whether that text is read as a folder or as a
 * zip file path.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class SaveBriefcaseDocs : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Image and Attach are added after Fill, so they are grid-only columns that are never read
        /// from or written to the database.
        /// </summary>
        public void LoadDocs()
        {
            // The connection is not opened here because SqlDataAdapter.Fill opens a closed
            // connection itself and closes it again afterwards.
            System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();

            cmd.Connection = cnn;
            cmd.CommandText = "Select Briefcasedocumentid, FileName, CreateDate from BriefcaseDocuments where userid = @UserID";
            cmd.Parameters.AddWithValue("@UserID", mirevik.em7User.CurrentUser.UserID);
            da.SelectCommand = cmd;

            DataTable dt = new DataTable("Results");
            da.Fill(dt);

            dt.Columns.Add("Image", typeof(System.Drawing.Image)).AllowDBNull = true;
            dt.Columns.Add("Attach", typeof(bool));

            foreach (DataRow row in dt.Rows)
            {
                // Trailing spaces are trimmed so that the extension taken below ends at the last
                // real character of the name.
                String FileName = ((string)(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(row["FileName"], "")))));

                // A dot only counts if it is past the first character, so "report.pdf" yields
                // ".pdf" while a name with no dot, or one like ".config", gets no icon.
                if (FileName.LastIndexOf(".") > 0)
                {
                    // documentImageList maps each extension to its index in ImageList1, so an icon
                    // is extracted once per extension; three ".pdf" rows add one image.
                    if (!documentImageList.Contains(FileName.Substring(FileName.LastIndexOf("."))))
                    {
                        ImageList1.Images.Add(ExtractIcon.GetIcon(FileName.Substring(FileName.LastIndexOf(".")), true));
                        documentImageList.Add(FileName.Substring(FileName.LastIndexOf(".")), ImageList1.Images.Count - 1);
                    }
                    row["Image"] = Functions.getDocumentIcon(FileName.Substring(FileName.LastIndexOf(".")));
                }

                // Every row starts checked, so by default a save includes all listed documents.
                row["Attach"] = true;
            }

            BDocsGrid.DataSource = dt;
            BDocsCTL.GridName = "Save Briefcase Docs V7";

            // The Attach column is made editable, and a click goes straight into edit mode, so one
            // click toggles the checkbox.
            BDocsGrid.DisplayLayout.Bands[0].Columns["Attach"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            BDocsGrid.DisplayLayout.Bands[0].Columns["Attach"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        /// <summary>
        /// Only an empty path is rejected. The same text is used as a folder in individual mode and
        /// as the full zip file name in zip mode.
        /// </summary>
        public void PerformSave()
        {
            if (string.IsNullOrEmpty(txtFileLocation.Text))
                Interaction.MsgBox("You must supply the file name for the zip file or the folder path for the individual files to save to in order to continue", MsgBoxStyle.OkOnly);
            else
            {
                Cursor = Cursors.WaitCursor;
                // A first pass counts the checked rows. DBNull cells are skipped before the
                // comparison with true is made.
                Int16 cnt = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in BDocsGrid.Rows)

                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow withObj = row;
                    if ((withObj.Cells["Attach"].Value is System.DBNull) == false)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(withObj.Cells["Attach"].Value, true, false)))
                            cnt += 1;
                    }
                }
                // With nothing checked, the cursor is reset and the form stays open.
                if (cnt == 0)
                {
                    Interaction.MsgBox("You must choose at least one document to export.", MsgBoxStyle.OkOnly);
                    Cursor = Cursors.Default;
                }
                else
                {
                    // The connection is disposed when this block ends, also when a write throws.
                    using System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    cmd.Connection = cnn;
                    cnn.Open();

                    // "Individually" is the DataValue of the first option item. Any other value
                    // falls through to the zip branch.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Individually", false)))
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in BDocsGrid.Rows)
                        {
                            Infragistics.Win.UltraWinGrid.UltraGridRow withObj = row;
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(withObj.Cells["Attach"].Value, true, false)))
                            {
                                // One command is reused for every row. Clearing the parameters
                                // keeps exactly one @BriefcaseDocumentID per query.
                                cmd.CommandText = "SELECT FileName, Document FROM BriefcaseDocuments WHERE BriefcaseDocumentID = @BriefcaseDocumentID";
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@BriefcaseDocumentID", withObj.Cells["BriefcaseDocumentID"].Value);
                                var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
                                if (reader.Read())
                                {
                                    // The stored file name is appended to the chosen folder, so
                                    // "C:\Out" and "a.pdf" give "C:\Out\a.pdf". An existing file
                                    // with that name is deleted first.
                                    string fileDest = $"{txtFileLocation.Text}\\{reader["FileName"]}";
                                    if (System.IO.File.Exists(fileDest)) System.IO.File.Delete(fileDest);
                                    System.IO.File.WriteAllBytes(fileDest, (byte[])(reader["Document"]));
                                    reader.Close();
                                }
                            }
                        }
                    }
                    else
                    {
                        // The zip is built in memory. The archive's using block has to end before
                        // ToArray below, because disposing the archive is what writes the zip's
                        // closing directory.
                        using (MemoryStream ms = new MemoryStream())
                        {
                            using (ZipArchive archive = new ZipArchive(ms, ZipArchiveMode.Create, false))
                            {

                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in BDocsGrid.Rows)
                                {
                                    Infragistics.Win.UltraWinGrid.UltraGridRow withObj = row;
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(withObj.Cells["Attach"].Value, true, false)))
                                    {
                                        cmd.CommandText = "SELECT FileName, Document FROM BriefcaseDocuments WHERE BriefcaseDocumentID = @BriefcaseDocumentID";
                                        cmd.Parameters.Clear();
                                        cmd.Parameters.AddWithValue("@BriefcaseDocumentID", withObj.Cells["BriefcaseDocumentID"].Value);
                                        var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
                                        if (reader.Read())
                                        {
                                            // Each entry is named after the stored file name and
                                            // gets a copy of the document bytes.
                                            ZipArchiveEntry zipItem = archive.CreateEntry(reader["FileName"].ToString());
                                            using (MemoryStream originalFileMemoryStream = new MemoryStream(reader["Document"] as byte[]))
                                            {
                                                using (Stream entryStream = zipItem.Open())
                                                {
                                                    originalFileMemoryStream.CopyTo(entryStream);
                                                }
                                            }

                                        }
                                        // The reader is closed before the shared command runs
                                        // again for the next row.
                                        reader.Close();
                                    }

                                }
                            }

                            // ToArray still works after the archive has closed the stream. The
                            // whole zip is written to the path in one call, replacing any existing
                            // file.
                            System.IO.File.WriteAllBytes(txtFileLocation.Text, ms.ToArray());
                        }
                    }

                    this.Cursor = Cursors.Default;
                    // The hosting form is closed only after a non-empty save has run through.
                    this.ParentForm.Close();
                }
            }
        }

        private void txtFileLocation_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // A null key becomes "" and, like any unknown key, does nothing.
            switch(e.Button.Key ?? "")
            {
                case "Save":
                    PerformSave();
                    break;
                case "Browse":
                    // Index 0 is the individual option, so a folder is picked. Otherwise a file is
                    // picked, and sDiag adds "zip" as its default extension.
                    if(UltraOptionSet1.CheckedIndex == 0)
                    {
                        fDiag.ShowDialog();
                        try
                        {
                            txtFileLocation.Text = fDiag.SelectedPath;
                        }
                        catch { }
                    }
                    else
                    {
                        sDiag.ShowDialog();

                        // The text is replaced only when the dialog holds a non-empty file name.
                        if(!string.IsNullOrEmpty(sDiag.FileName))
                        {
                            txtFileLocation.Text = sDiag.FileName;
                        }
                    }
                    break;
            }
        }
    }
}
