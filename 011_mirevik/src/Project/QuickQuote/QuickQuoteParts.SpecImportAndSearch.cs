/*
 * Provides the parts tab's drop-down setup, the round trip of part specifications through an
 * external item-specification program, and the part search popup. For one part, a double-click
 * writes that part's data from the database to a .sif tag file, starts the program on it, and a
 * file watcher plus timer pick up the file the program writes back. That file is parsed tag by tag
 * into SifPartImportID and SifPartImportOptions rows, and stored procedures then copy the result
 * onto the TempQQParts row. A file without the BOMItem name goes to a QQImport window instead. The
 * fields specFileInfo, qqImport, importVer and isOnePart carry state between the button handlers,
 * the watcher callback and the timer tick.
 */
#pragma warning disable IDE0044

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace mirevik.Project.QuickQuote
{
    public partial class QuickQuoteParts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Applies the named list's settings to a lookup editor. A free-form flag of 1 lets the
        /// user type a value; any other value limits them to the list. A missing key changes
        /// nothing. A list found with no items sets the text style but keeps the current data
        /// source.
        /// </summary>
        private void getDropDownList(RepositoryItemLookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData data);
            if (data != null)
            {
                if (data.IsFreeForm == 1)
                {
                    cbo.TextEditStyle = TextEditStyles.Standard;
                }
                else
                {
                    cbo.TextEditStyle = TextEditStyles.DisableTextEditor;
                }
            }
            // The null-conditional chain makes this false for a missing entry, a null Items or an
            // empty list. In each of those cases the editor keeps its current data source.
            if (data?.Items?.Count > 0)
            {
                cbo.DataSource = data.Items;
            }
        }

        /// <summary>
        /// Rebuilds a lookup editor from scratch. SortColumn must index one of the columns in
        /// ColumnList, because Columns[SortColumn] is read right after they are added. Type-ahead
        /// searching always runs on the column at index 1, whatever is sorted.
        /// </summary>
        private void LoadDropDownProperties(RepositoryItemLookUpEdit cbo, IEnumerable<object> datalist, LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            // Clears the old columns first so that calling this again does not stack a second set
            // on top of the first.
            cbo.Columns.Clear();
            cbo.DataSource = datalist;
            cbo.DisplayMember = Display;
            cbo.KeyMember = Key;
            cbo.Columns.AddRange(ColumnList);
            cbo.SearchMode = SearchMode.AutoSearch;
            cbo.AutoSearchColumnIndex = 1;
            cbo.SortColumnIndex = SortColumn;
            cbo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // BestFit sizes the columns to their content. The popup width is then fixed at 600
            // whatever that fit gave.
            cbo.BestFit();
            cbo.PopupWidth = 600;
        }

        #region ImportParts
        /// <summary>
        /// Sends the focused part to the item-specification program. The part is written as a .sif
        /// tag file, and the watcher is pointed at the BOMItemSifs folder where the program's
        /// result will land. Nothing happens without a focused row, a configured program path and
        /// the executable present there.
        /// </summary>
        private void viewParts_DoubleClick(object sender, EventArgs e)
        {
            if (viewParts.GetFocusedRow() != null)
            {
                int idPart = (int)viewParts.GetFocusedRowCellValue("ID");
                // An empty PMPath means no specification program is set up, so the double-click
                // does nothing.
                if (em7User.CurrentUser.PMPath.Length > 0)
                {
                    string pmExeName = em7User.CurrentUser.PMVersion == "5" ? "\\ItemSpecification.v8.exe" : "\\ItemSpecification.exe";
                    var itemSpecPath = em7User.CurrentUser.PMPath + "\\" + pmExeName;
                    if (System.IO.File.Exists(itemSpecPath))
                    {
                        string sifOutputPath = $"{Functions.pth}\\BOMItem{idPart}.sif";
                        string sifInputPath = $"{Functions.pth}\\BOMItemSifs\\BOMItem{idPart}.sif";
                        // The handler is removed here and added again once the watcher path is
                        // set. This keeps it from being attached twice after repeated
                        // double-clicks.
                        fileWatcherForSpec.Created -= new FileSystemEventHandler(fileWatcherForSpec_Created);
                        // Both files are removed before writing. The writer opens in append mode,
                        // so an old output file would otherwise keep its previous content.
                        // Removing the old result lets the watcher see a fresh Created event for
                        // BOMItem{id}.sif.
                        if (System.IO.File.Exists(sifOutputPath))
                        {
                            System.IO.File.Delete(sifOutputPath);
                        }
                        if (System.IO.File.Exists(sifInputPath))
                        {
                            System.IO.File.Delete(sifInputPath);
                        }
                        StreamWriter writer;
                        writer = new StreamWriter(sifOutputPath, true);
                        Cursor.Current = Cursors.WaitCursor;
                        fileWatcherForSpec.Path = Functions.pth + "\\BOMItemSifs";
                        fileWatcherForSpec.Created += fileWatcherForSpec_Created;
                        SqlConnection dCon;
                        SqlCommand dCom;
                        SqlDataReader dRead;
                        // A second connection is needed for the option query. The part reader
                        // stays open on the first connection while options are read, and one
                        // SqlClient connection normally cannot have two open readers at once.
                        SqlConnection dConOpt;
                        SqlCommand dComOpt;
                        SqlDataReader dReadOpt;
                        dCon = new SqlConnection(Functions.ADONet);
                        dCom = new SqlCommand("", dCon);
                        dCon.Open();
                        dConOpt = new SqlConnection(Functions.ADONet);
                        dComOpt = new SqlCommand("", dConOpt);
                        dConOpt.Open();

                        dCom.CommandText = "Select * from SifGenerationViewQQ where [BI=] = " + idPart.ToString();
                        dRead = dCom.ExecuteReader();
                        // One block of tags is written per row of the view for this part. Each
                        // block is followed by that part's options in Priority order.
                        while (dRead.Read())
                        {
                            writer.WriteLine("PN=" + dRead["PN="].ToString());
                            writer.WriteLine("PD=" + dRead["PD="].ToString());
                            writer.WriteLine("QT=" + dRead["QT="].ToString());
                            writer.WriteLine("PL=" + dRead["PL="].ToString());
                            writer.WriteLine("P%=" + dRead["P%="].ToString());
                            writer.WriteLine("BP=" + dRead["BP="].ToString());
                            // MC= holds at most the first three characters. Anything longer is the
                            // category and goes out as CG=, e.g. "ABC123" becomes MC=ABC and
                            // CG=123. A value of three characters or fewer is written as it is.
                            writer.WriteLine("MC=" + (dRead["MC="].ToString().Length > 3 ? dRead["MC="].ToString().Substring(0, 3) : dRead["MC="].ToString()));
                            if (dRead["MC="].ToString().Length > 3)
                            {
                                writer.WriteLine("EC=" + dRead["EC="].ToString());
                                writer.WriteLine("CG=" + dRead["MC="].ToString().Substring(3));
                                writer.WriteLine("MG=" + dRead["MG="].ToString());
                            }
                            else if (dRead["CG="] != DBNull.Value)
                            {
                                writer.WriteLine("CG=" + dRead["CG="].ToString().TrimEnd('0'));
                            }
                            writer.WriteLine("S-=" + dRead["S-="].ToString());
                            writer.WriteLine("SP=" + dRead["SP="].ToString());
                            writer.WriteLine("VO=" + dRead["VO="].ToString());

                            dComOpt.CommandText = "Select * from TempQQPartSifOpts where TempQQPartID = " + idPart.ToString() + " order by Priority";

                            dReadOpt = dComOpt.ExecuteReader();
                            while (dReadOpt.Read())
                            {
                                writer.WriteLine("OG=" + dReadOpt["OptionGroup"].ToString());
                                writer.WriteLine("ON=" + dReadOpt["OptionNumber"].ToString());
                                writer.WriteLine("OD=" + dReadOpt["OptionDescription"].ToString());
                                // A NULL option list price is written as 0, so every option block
                                // has an OL line with a number.
                                writer.WriteLine("OL=" + (dReadOpt["OptionListPrice"] == DBNull.Value ? "0" : dReadOpt["OptionListPrice"].ToString()));
                            }
                            dReadOpt.Close();
                        }
                        dRead.Close();
                        dConOpt.Close();
                        // The end marker is written with Write, not WriteLine, so it is the last
                        // line of the file and has no newline after it.
                        writer.Write("XX=END " + idPart.ToString() + ".sif");
                        Cursor.Current = Cursors.Default;
                        writer.Close();
                        dCon.Close();
                        Process processHandle = new Process();
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        // The earlier result file held in specFileInfo2 is deleted and the field
                        // cleared before the program is started again.
                        if (specFileInfo2 != null && !String.IsNullOrEmpty(specFileInfo2.FullName.ToString()))
                        {
                            System.IO.File.Delete(specFileInfo2.FullName);
                            specFileInfo2 = null;
                        }
                        // The program runs from its own folder, and this method does not wait for
                        // it to exit. The result is picked up later through
                        // fileWatcherForSpec_Created and specTimer_Tick.
                        startInfo.WorkingDirectory = em7User.CurrentUser.PMPath;
                        // The tool gets the file to read, then the path to write its result to,
                        // separated by a space. Each path is quoted so spaces inside it don't
                        // split it into extra arguments.
                        startInfo.Arguments = "\"" + sifOutputPath + "\" \"" + sifInputPath + "\"";
                        if (em7User.CurrentUser.PMVersion == "5")
                        {
                            startInfo.FileName = "ItemSpecification.v8.exe";
                        }
                        else
                        {
                            startInfo.FileName = "ItemSpecification.exe";
                        }
                        processHandle.StartInfo = startInfo;
                        processHandle.Start();
                        // isOnePart is set here, after the program has been started.
                        isOnePart = true;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs after the watcher has seen a new file. The timer gives the external program time
        /// between creating the file and this method reading it. Stopping the timer makes each
        /// start lead to one tick, and unhooking the watcher means later files are ignored until a
        /// button or double-click hooks it up again.
        /// </summary>
        private void specTimer_Tick(object sender, EventArgs e)
        {
            fileWatcherForSpec.Created -= new FileSystemEventHandler(fileWatcherForSpec_Created);
            specTimer.Stop();
            // Files named BOMItem… come from the single-part double-click and update that one
            // part. Any other file, such as QQ{quickQuoteId}.sif, goes through the full import
            // window.
            if (specFileInfo.Name.Contains("BOMItem"))
            {
                this.HandleSpecButtonReImport();
            }
            else
            {
                this.SpecImporter(specFileInfo);
            }
        }

        #region Handling Spec Importers
        /// <summary>
        /// Records the file that was just created and starts the timer, so the file is read on the
        /// tick and not inside the watcher event. If a second file appears first, specFileInfo is
        /// overwritten and only the latest one is handled.
        /// </summary>
        private void fileWatcherForSpec_Created(object sender, FileSystemEventArgs e)
        {
            specTimer.Start();
            specFileInfo = new FileInfo(e.FullPath);
        }

        /// <summary>
        /// Starts the specification program on the blank template for a whole new quote
        /// specification. The result is written as QQ{quickQuoteId}.sif in the Sifs folder, which
        /// the watcher is pointed at here.
        /// </summary>
        private void btnPSpec_Click(object sender, EventArgs e)
        {
            fileWatcherForSpec.Path = $"{Functions.pth}\\Sifs";
            Process processHandle = new Process();
            ProcessStartInfo startInfo = new ProcessStartInfo();
            string importFile = $"{Functions.pth}\\Sifs\\QQ{quickQuoteId}.sif";
            // The blank template and the output path are joined with '%' and then split, so they
            // can be rejoined as two quoted, space-separated arguments.
            var args = $"{Functions.pth}\\blank.sif%{Functions.pth}\\Sifs\\QQ{quickQuoteId}.sif".Split('%');
            // The old output is deleted so that the program's new file raises a Created event and
            // is not mistaken for the previous run's file.
            if (System.IO.File.Exists(importFile))
            {
                System.IO.File.Delete(importFile);
            }
            if (specFileInfo != null && !String.IsNullOrEmpty(specFileInfo.FullName))
            {
                System.IO.File.Delete(specFileInfo.FullName);
                specFileInfo = null;
            }
            fileWatcherForSpec.Created += new FileSystemEventHandler(fileWatcherForSpec_Created);
            startInfo.WorkingDirectory = em7User.CurrentUser.PMPath;
            // Joining with a quote, a space and a quote, and wrapping the whole in quotes, gives
            // "template" "output". Each path stays one argument even if it contains spaces.
            startInfo.Arguments = "\"" + String.Join("\" \"", args) + "\"";
            if (em7User.CurrentUser.PMVersion == "5")
            {
                startInfo.FileName = "ItemSpecificationV5.exe";
            }
            else
            {
                startInfo.FileName = "ItemSpecification.exe";
            }
            processHandle.StartInfo = startInfo;
            processHandle.Start();
            isOnePart = true;
        }

        /// <summary>
        /// Opens a fresh import window for the quote. When a spec file is given, the window is also
        /// set up to run on that file straight away. importVer is bumped first and passed to the
        /// window, and the same number is written into the v column of rows inserted by
        /// HandleSpecButtonReImport.
        /// </summary>
        public void SpecImporter(FileInfo sinf)
        {
            importVer++;
            fileWatcherForSpec.Created -= new FileSystemEventHandler(fileWatcherForSpec_Created);

            // Any earlier import window is closed and disposed before a new one is made. Errors
            // while closing it are swallowed, so a window that is already gone does not stop the
            // new import.
            if (qqImport != null)
            {
                QQImport.ImportCompletedHandler qqImportCompleted = (_, _) => qqImport_Completed();
                qqImport.ImportCompleted -= qqImportCompleted;
                try
                {
                    qqImport.ParentForm?.Close();
                    qqImport.Dispose();
                }
                catch { }

                qqImport = null;
            }
            GridTemplate? settings = null;
            qqImport = new QQImport(quickQuoteId, corporateDivisionId, Convert.ToDecimal(taxRate), "PartsControl", null, 0, null, importVer, ref settings);

            qqImport.ImpFromQQ = true;
            qqImport.qqState = province;
            qqImport.qqCorpDivID = corporateDivisionId;
            qqImport.ImportCompleted += (_, _) => qqImport_Completed();
            if (sinf != null)
            {
                qqImport.AxAeEntryBox1.Text = sinf.FullName;
                // Imported parts get a priority just after the current rows. With 4 rows in the
                // grid, OverridePriority is 5.
                qqImport.OverridePriority = (short)(viewParts.RowCount + 1);
            }
            // A positive sImport user setting preselects the import source in AxAeEntrybox8.
            if (em7User.CurrentUser.sImport > 0)
            {
                qqImport.AxAeEntrybox8.Value = em7User.CurrentUser.sImport;
            }
            qqImport.taxrate = Convert.ToDecimal(taxRate);
            qqImport.cboPricingType.Text = "Discount From List";
            subs.LoadDiscountTemplates(qqImport.cboDiscountTemplate, "", corporateDivisionId);
            subs.AddDXToolWindow(qqImport, "Import BOM from Outside Source");

            // When both a source and a file path are set, the window is made fully transparent and
            // validated at once. The import then runs without the user stepping through the
            // window.
            if (qqImport.AxAeEntrybox8.SelectedIndex > -1 && qqImport.AxAeEntryBox1.TextLength > 0)
            {
                qqImport.ParentForm.Opacity = 0;
                qqImport.ValidateMe();
            }
        }

        /// <summary>
        /// Reads the program's result for one part and applies it to that TempQQParts row. The part
        /// ID is taken from the file name, so "BOMItem42.sif" gives 42; a name not of this form
        /// makes Convert.ToInt32 throw. Old import rows for the part are deleted, each tag line is
        /// written into new import rows, and stored procedures then move prices, options and
        /// markups onto the part before the grid is reloaded.
        /// </summary>
        private async void HandleSpecButtonReImport()
        {
            int BOMItemID = Convert.ToInt32(specFileInfo.Name.Replace(".sif", "").Replace("BOMItem", ""));

            var dCon = new SqlConnection(Functions.ADONet);
            var dCom = new SqlCommand("", dCon);
            dCon.Open();
            // FileShare.ReadWrite lets the file be opened while the program that wrote it may
            // still have it open.
            var fs = new FileStream(specFileInfo.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            // The "where 0 = 1" queries return no rows, only the table columns. These cached,
            // empty tables decide which tags are real column names in the part and option import
            // tables.
            if (Functions.dtPartColumns == null)
            {
                Functions.dtPartColumns = subs.CreateDataTable("Select * from SifPartImportID where 0 = 1");
            }
            if (Functions.dtPartOptionColumns == null)
            {
                Functions.dtPartOptionColumns = subs.CreateDataTable("Select * from SifPartImportOptions where 0 = 1");
            }

            //SifPartImportID
            var dInsertSifPartCon = new SqlConnection(Functions.ADONet);
            var dInsertSifPartCom = new SqlCommand("", dInsertSifPartCon);
            int SifPartImportID = 0;
            string MCC = "";
            //SifPartsImportOption

            var dInsertSifPartOptionCon = new SqlConnection(Functions.ADONet);
            var dInsertSifPartOptionCom = new SqlCommand("", dInsertSifPartOptionCon);
            int sifPartsImportOptionID = 0;

            short ONCount = 1;
            short PNCount = 1;
            StreamReader reader = new StreamReader(fs);

            string PNum = null;
            dInsertSifPartCon.Open();
            dInsertSifPartOptionCon.Open();
            //Picture Insert
            var dConPicture = new SqlConnection(Functions.ADONet);
            var dComPicture = new SqlCommand();
            dComPicture.Connection = dConPicture;
            string LocalvRef = null;

            // Options are deleted before parts because the option rows point at the part rows
            // through SifImportID. Both deletes find the part's earlier import through
            // TempQQParts.sifImportID.
            dInsertSifPartCom.CommandText = $"Delete from SifPartImportOptions Where SifImportID in (select sifImportID from TempQQParts where TempQQPartID = {BOMItemID})";

            dInsertSifPartCom.ExecuteNonQuery();

            dInsertSifPartCom.CommandText = $"Delete from SifPartImportID Where SifImportID in (select sifImportID from TempQQParts where TempQQPartID = {BOMItemID})";

            dInsertSifPartCom.ExecuteNonQuery();

            // The first line is read before the loop. The loop then handles the current line and
            // reads the next. Once that read reaches the end of the stream, the final line is
            // handled by the block after it, because the while condition would stop before it.
            var line = reader.ReadLine();
            string value;
            string tag;
            while (!reader.EndOfStream)
            {
                if (!String.IsNullOrEmpty(line))
                {
                    value = "";
                    tag = "";
                    // Everything after the first '=' is joined back together, so a value may
                    // itself contain '='. "PD=A=B" gives tag PD and value "A=B". A line with no
                    // '=' gives its whole text as the tag and an empty value.
                    var Ln = line.Split('=');
                    var cnt = (short)Ln.Count<string>();
                    if (cnt > 0)
                    {
                        tag = Ln[0];
                    }
                    if (cnt == 1)
                    {
                        value = "";
                    }
                    else if (cnt == 2)
                    {
                        value = Ln[1];
                    }
                    else if (cnt > 2)
                    {
                        for (short u = 1; u <= cnt - 1; u++)
                        {
                            if (u < cnt - 1)
                            {
                                value = value + Ln[u] + "=";
                            }
                            else
                            {
                                value = value + Ln[u];
                            }
                        }
                    }
                    if (!String.IsNullOrEmpty(value))
                    {
                        // Collapses a doubled ".00.00" in any value back to a single ".00".
                        value = value.Replace(".00.00", ".00");
                    }
                    // MC and CG are joined back into one manufacturer code. MC=ABC followed by
                    // CG=123 gives ABC123, which undoes the split made when the file was written.
                    // An empty CG leaves the MC value alone.
                    if (tag.StartsWith("MC"))
                    {
                        MCC = value;
                    }
                    if (tag.StartsWith("CG"))
                    {
                        if (!String.IsNullOrEmpty(value))
                        {
                            MCC = MCC + value;
                        }
                    }
                    // Each PN line starts a new part row, and the IDs are reset first. A blank PN
                    // leaves both IDs at 0, so the tags after it are skipped until the next
                    // non-blank PN. PNCount gives the parts priorities 1, 2, 3… in file order, and
                    // ONCount starts again at 1 for that part's options.
                    if (tag.StartsWith("PN"))
                    {
                        PNum = value.Trim();
                        SifPartImportID = 0;
                        sifPartsImportOptionID = 0;
                        if (!String.IsNullOrEmpty(value))
                        {
                            ONCount = 1;
                            LocalvRef = "";
                            dInsertSifPartCom.CommandText = $"Insert SifPartImportID (PN, UserID,tempQQID, Priority, v) VALUES('{value.Replace("'", "''")}', {em7User.CurrentUser.UserID}, {quickQuoteId}, {PNCount}, {importVer}); SELECT @@IDENTITY";

                            SifPartImportID = Convert.ToInt32(dInsertSifPartCom.ExecuteScalar());
                            PNCount++;
                        }
                    }
                    else if (tag.StartsWith("OG") && SifPartImportID > 0)
                    {
                        sifPartsImportOptionID = 0;
                        // Each OG= starts a new option row, as in the final-line block below. The
                        // value goes into a column named by the tag itself. Each option gets the
                        // next Priority within its part.
                        dInsertSifPartOptionCom.CommandText = $"Insert SifPartImportOptions ([{tag.Replace("]", "]]")}], sifImportID, Priority) VALUES('{value.Replace("'", "''")}'," + SifPartImportID.ToString() + "," + ONCount.ToString() + "); SELECT @@IDENTITY";

                        sifPartsImportOptionID = Convert.ToInt32(dInsertSifPartOptionCom.ExecuteScalar());
                        ONCount++;
                    }
                    else if (Functions.dtPartColumns.Columns.Contains(tag))
                    {
                        if (SifPartImportID > 0)
                        {
                            if (tag.StartsWith("PD"))
                            {
                                // A leading '@' and then a leading '+' are removed from the
                                // description, so "@+Desc" is stored as "Desc".
                                value = value.TrimStart('@').TrimStart('+');
                            }
                            // The EC value is kept for the part. The OD check below uses it to
                            // decide whether incomplete options are flagged.
                            if (tag.StartsWith("EC") && !String.IsNullOrEmpty(value))
                            {
                                LocalvRef = value;
                            }
                            dInsertSifPartCom.CommandText = $"Update SifPartImportID set [{tag}] = '{value.Replace("'", "''")}' where sifImportID = " + SifPartImportID.ToString();
                            dInsertSifPartCom.ExecuteNonQuery();
                            // An IM value is a file path. When that file exists, its bytes are
                            // stored in the Picture column through a parameter, and the text path
                            // itself stays in the IM column.
                            if (tag.StartsWith("IM") && !String.IsNullOrEmpty(value))
                            {
                                if (System.IO.File.Exists(value))
                                {
                                    dConPicture.Open();
                                    dComPicture.CommandText = "Update SifPartImportID set Picture = @Picture where sifImportID = " + SifPartImportID.ToString();
                                    var barray = System.IO.File.ReadAllBytes(value);
                                    var dParam = new SqlParameter("@Picture", SqlDbType.Image);
                                    dParam.Value = barray;
                                    dComPicture.Parameters.Add(dParam);
                                    dComPicture.ExecuteNonQuery();
                                    dComPicture.Parameters.Clear();
                                    dConPicture.Close();
                                }
                            }
                        }
                    }
                    else if (Functions.dtPartOptionColumns.Columns.Contains(tag))
                    {
                        if (tag.StartsWith("OD"))
                        {
                            value = value.TrimStart('@').TrimStart('+');
                        }
                        dInsertSifPartOptionCom.CommandText = $"Update SifPartImportOptions set [{tag}] = '{value.Replace("'", "''")}' where SifPartImportOptionID = " + sifPartsImportOptionID.ToString();
                        dInsertSifPartOptionCom.ExecuteNonQuery();
                        if (tag.StartsWith("OD"))
                        {
                            // An option whose description shows it was skipped, unselected,
                            // undecided or incomplete is marked with Error = 1, unless the part's
                            // EC value is SIT.
                            if (value.ToUpper().Contains("SKIPPED") | value.ToUpper().Contains("UNSELECTED") | value.ToUpper().Contains("UNDECIDED") | value.ToUpper().Contains("INCOMPLETE"))
                            {
                                if (LocalvRef.ToUpper() != "SIT")
                                {
                                    dInsertSifPartOptionCom.CommandText = "Update SifPartImportOptions set Error = 1 where SifPartImportOptionID = " + sifPartsImportOptionID.ToString();
                                    dInsertSifPartOptionCom.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }
                line = reader.ReadLine();
                value = "";
                tag = "";
                // This block handles the final line with the same tag rules. It does not do the PD
                // and OD trimming, the EC capture or the option error flag that the loop body
                // does.
                if (reader.EndOfStream)
                {
                    if (!String.IsNullOrEmpty(line))
                    {
                        var Ln = line.Split('=');
                        var cnt = (short)Ln.Count<string>();
                        if (cnt > 0)
                        {
                            tag = Ln[0];
                        }
                        if (cnt == 1)
                        {
                            value = "";
                        }
                        else if (cnt == 2)
                        {
                            value = Ln[1];
                        }
                        else if (cnt > 2)
                        {
                            for (short u = 1; u <= cnt - 1; u++)
                            {
                                if (u < cnt - 1)
                                {
                                    value = value + Ln[u] + "=";
                                }
                                else
                                {
                                    value = value + Ln[u];
                                }
                            }
                        }
                        if (tag.StartsWith("MC"))
                        {
                            MCC = value;
                        }
                        if (tag.StartsWith("CG"))
                        {
                            if (!String.IsNullOrEmpty(value))
                            {
                                MCC = MCC + value;
                            }
                        }
                        if (tag.StartsWith("PN"))
                        {
                            PNum = value.TrimEnd();
                            SifPartImportID = 0;
                            sifPartsImportOptionID = 0;
                            if (!String.IsNullOrEmpty(value))
                            {
                                ONCount = 1;
                                dInsertSifPartCom.CommandText = "Insert SifPartImportID (PN, UserID,tempQQID, Priority, v) VALUES('" + value.Replace("'", "''") + "'," + em7User.CurrentUser.UserID + "," + quickQuoteId.ToString() + "," + PNCount.ToString() + "," + importVer.ToString() + "); SELECT @@IDENTITY";

                                SifPartImportID = Convert.ToInt32(dInsertSifPartCom.ExecuteScalar());
                                PNCount++;
                            }
                        }
                        else if (tag.StartsWith("OG") && SifPartImportID > 0)
                        {
                            sifPartsImportOptionID = 0;
                            dInsertSifPartOptionCom.CommandText = "Insert SifPartImportOptions ([" + tag.Replace("]", "]]") + "], sifImportID, Priority) VALUES('" + value.Replace("'", "''") + "'," + SifPartImportID.ToString() + "," + ONCount.ToString() + "); SELECT @@IDENTITY";
                            sifPartsImportOptionID = Convert.ToInt32(dInsertSifPartOptionCom.ExecuteScalar());
                            ONCount++;
                        }
                        else if (Functions.dtPartColumns.Columns.Contains(tag))
                        {
                            if (SifPartImportID > 0)
                            {
                                dInsertSifPartCom.CommandText = "Update SifPartImportID set [" + tag + "] = '" + value.Replace("'", "''") + "' where sifImportID = " + SifPartImportID.ToString();
                                dInsertSifPartCom.ExecuteNonQuery();
                                if (tag.StartsWith("IM") && !String.IsNullOrEmpty(value))
                                {
                                    if (System.IO.File.Exists(value))
                                    {
                                        dConPicture.Open();
                                        dComPicture.CommandText = "Update SifPartImportID set Picture = @Picture where sifImportID = " + SifPartImportID.ToString();
                                        var barray = System.IO.File.ReadAllBytes(value);
                                        var dParam = new SqlParameter("@Picture", SqlDbType.Image);
                                        dParam.Value = barray;
                                        dComPicture.Parameters.Add(dParam);
                                        dComPicture.ExecuteNonQuery();
                                        dComPicture.Parameters.Clear();
                                        dConPicture.Close();
                                    }
                                }
                            }
                        }
                        else if (Functions.dtPartOptionColumns.Columns.Contains(tag))
                        {
                            dInsertSifPartOptionCom.CommandText = "Update SifPartImportOptions set [" + tag + "] = '" + value.Replace("'", "''") + "' where SifPartImportOptionID = " + sifPartsImportOptionID.ToString();
                            dInsertSifPartOptionCom.ExecuteNonQuery();
                        }
                    }
                }
            }
            reader.Close();
            fs.Close();

            // The part's old option rows are cleared before MoveImporItemSifOptionsQQ copies the
            // newly parsed options to it.
            dCom.CommandText = "Delete from TempQQPartSifOpts where TempQQPartID = " + BOMItemID.ToString();
            dCom.ExecuteNonQuery();
            // The newest import row for the quote is taken as the result to apply, which is the
            // last part inserted above. Its part number, the joined MC+CG code in MCC and its PD
            // description are written onto the part. If the file had no PN line, PNum is still
            // null and the Replace call throws.
            dCom.CommandText = "Select Top (1) sifImportID from sifPartImportID where tempQQID = " + quickQuoteId.ToString() + " order by sifimportID desc";
            var SifImpID = Convert.ToInt32(dCom.ExecuteScalar());
            dCom.CommandText = "Update TempQQParts set PartNumber = '" + PNum.Replace("'", "''") + "', InternalPartNumber = '" + PNum.Replace("'", "''") + "', MFGCode = @MFGCode, Description = (Select PD from SifPartImportID where sifImportID = " + SifImpID.ToString() + ") where TempQQPartID = " + BOMItemID.ToString();
            dCom.Parameters.AddWithValue("@MFGCode", MCC);
            dCom.ExecuteNonQuery();
            dCom.Parameters.Clear();
            // This reads the PL of the import row taken above. A missing row makes
            // the value 0, and then the list-price update is skipped.
            dCom.CommandText = "Select PL from SifPartImportID where sifImportID = @SifImpID";
            dCom.Parameters.AddWithValue("@SifImpID", SifImpID);
            var PL = Convert.ToDecimal(dCom.ExecuteScalar());
            dCom.Parameters.Clear();
            if (PL > 0)
            {
                // A positive list price is pushed through one of two stored procedures. The user's
                // AdjustMFGDisc setting chooses the one that also adjusts the discount. The user's
                // name is passed with quotes doubled.
                if (!em7User.CurrentUser.AdjustMFGDisc)
                {
                    dCom.CommandText = "UpdateListQuickQuoteV7 " + BOMItemID.ToString() + "," + PL.ToString() + ",'" + em7User.CurrentUser.FullName.Replace("'", "''") + "'";
                    dCom.ExecuteNonQuery();
                }
                else
                {
                    dCom.CommandText = "UpdateListQuickQuoteV7AdjustDisc " + BOMItemID.ToString() + "," + PL.ToString() + ",'" + em7User.CurrentUser.FullName.Replace("'", "''") + "'";
                    dCom.ExecuteNonQuery();
                }
            }
            // Links the part to its new import row and copies that row's picture. The options are
            // then moved across and the discount, markup and margin are recalculated, in this
            // order.
            dCom.CommandText = "Update TempQQParts set sifImportID = " + SifImpID.ToString() + ", Picture = (Select Picture from SifPartImportID where sifImportID = " + SifImpID.ToString() + ") where TempQQPartID = " + BOMItemID.ToString();
            dCom.ExecuteNonQuery();
            dCom.CommandText = "MoveImporItemSifOptionsQQ " + BOMItemID.ToString();
            dCom.ExecuteNonQuery();
            dCom.CommandText = "UpdateDiscountMarkupAndMarginqq " + BOMItemID.ToString();
            dCom.ExecuteNonQuery();
            dCon.Close();
            dInsertSifPartCon.Close();
            dInsertSifPartOptionCon.Close();

            // Refreshes the grid the same way qqImport_Completed does after a full import.
            this.UpdateAutoPartQty();
            expandFinishes = true;
            await this.LoadPartsGrid();
            if (canadianTax)
            {
                this.UpdateGSTPST();
            }
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Runs when an import window reports completion. It updates the automatic part quantities,
        /// reloads the parts grid with finishes expanded, and recalculates GST/PST only for
        /// Canadian tax.
        /// </summary>
        private async void qqImport_Completed()
        {
            this.UpdateAutoPartQty();
            expandFinishes = true;
            await this.LoadPartsGrid();
            if (canadianTax)
            {
                this.UpdateGSTPST();
            }
        }

        #endregion


        /// <summary>
        /// Opens the part editor cleared for a new entry. PartID 0 marks the part as not yet saved.
        /// </summary>
        private void btnNewPart_Click(object sender, EventArgs e)
        {
            var numPart = new ctlNewEditPart(corporateDivisionId, null);
            numPart.PartID = 0;
            numPart.ClearPartsForm();
            subs.AddDXToolWindow(numPart, "Add New Part to Master Part Listing");
        }

        /// <summary>
        /// Opens the import window without a file, so the user picks the source and file in it.
        /// Like SpecImporter, it bumps importVer and replaces any earlier window.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            importVer++;

            if (qqImport != null)
            {
                QQImport.ImportCompletedHandler qqImportCompleted = (_, _) => qqImport_Completed();
                qqImport.ImportCompleted -= qqImportCompleted;
                qqImport.Dispose();
                qqImport = null;
            }
            GridTemplate? settings = null;
            qqImport = new QQImport(quickQuoteId, corporateDivisionId, Convert.ToDecimal(taxRate), "PartsControl", null, 0, null, importVer, ref settings);

            qqImport.ImpFromQQ = true;
            qqImport.qqState = province;
            qqImport.qqCorpDivID = corporateDivisionId;
            qqImport.ImportCompleted += (_, _) => qqImport_Completed();
            qqImport.taxrate = Convert.ToDecimal(taxRate);
            qqImport.cboPricingType.Text = "Discount From List";
            subs.LoadDiscountTemplates(qqImport.cboDiscountTemplate, "", corporateDivisionId);
            subs.AddDXToolWindow(qqImport, "Import Quick Quote Item(s) from Outside Source");
        }

        /// <summary>
        /// Each change of the search source reloads the search grid with a new data context, built
        /// from the connection string and the logged-in user's ID. The source's display text is
        /// passed to LoadSearchGrid.
        /// </summary>
        private async void cboSearchFrom_EditValueChanged(object sender, EventArgs e)
        {
            EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            await LoadSearchGrid(context, cboSearchFrom.Text);

        }

        /// <summary>
        /// Enter adds the selected search rows and closes the popup. All other keys are ignored.
        /// </summary>
        private void viewSearch_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.PreparePartsToAdd();
                    cboSearch.ClosePopup();
                    break;

            }
        }

        /// <summary>
        /// Enter in the inventory view works the same as in the main search view.
        /// </summary>
        private void viewSearchInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.PreparePartsToAdd();
                    cboSearch.ClosePopup();
                    break;

            }

        }

        private void viewSearch_DoubleClick(object sender, EventArgs e)
        {
            AddPartsOnDoubleClick(sender as GridView, e);

        }

        private void viewSearchInventory_DoubleClick(object sender, EventArgs e)
        {
            AddPartsOnDoubleClick(sender as GridView, e);
        }

        /// <summary>
        /// Adds the selected rows when a double-click lands on a data row. Without a selection
        /// nothing happens. With mouse data, a double-click outside a row, such as on a header, is
        /// ignored. Event data without a mouse position skips the hit test and adds the selection.
        /// </summary>
        private void AddPartsOnDoubleClick(GridView view, EventArgs e)
        {
            if (view == null || view.SelectedRowsCount == 0) return;

            DXMouseEventArgs? me = e as DXMouseEventArgs;
            if (me != null)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo i = view.CalcHitInfo(me.Location);
                if (!i.InRow) return;
            }

            this.PreparePartsToAdd();
            cboSearch.ClosePopup();
        }

        /// <summary>
        /// Puts the cursor in the find box of the view that matches the search source. The
        /// Inventory source uses the inventory view and every other source uses the main view. If
        /// the find panel is hidden, it is shown instead.
        /// </summary>
        private void cboSearch_Popup(object sender, EventArgs e)
        {
            if (cboSearchFrom.Text != "Inventory")
            {
                if (viewSearch.IsFindPanelVisible)
                {
                    // Controls.Find with true searches all nested child controls for the find
                    // panel's editor by name. If no such control exists, the [0] index throws.
                    DevExpress.XtraGrid.Controls.FindControl iEditor = viewSearch.GridControl.Controls.Find("FindControlCore", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                    iEditor.FindEdit.Focus();
                }
                else viewSearch.ShowFindPanel();
            }
            else
            {
                if (viewSearchInventory.IsFindPanelVisible)
                {
                    DevExpress.XtraGrid.Controls.FindControl iEditor = viewSearchInventory.GridControl.Controls.Find("FindControlCore", true)[0] as DevExpress.XtraGrid.Controls.FindControl;
                    iEditor.FindEdit.Focus();
                }
                else viewSearchInventory.ShowFindPanel();
            }
        }
    }//End Class


}
