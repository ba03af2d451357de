/*
 * Edits the description text and picture of a record, using an HTML editor, a picture box and a
 * grid of reusable saved scope items drawn from the ScopeBuilder table. The constructor taking an
 * editor control works in external mode: Save & Close and Add Checked Item(s) copy the assembled
 * HTML into that control and write nothing to the database. The constructor taking an HTML string
 * works in database mode: it loads the text, ticks the grid rows whose text already appears in it,
 * loads the stored picture, and later writes plain text, HTML and picture back to ProjectPhases or
 * ProjectOptions. Every database write is mirrored into the caller's grid row gRow2, so paths that
 * save need a non-null row. builderID and currentRow hold the state of a saved item while btnEdit
 * has it open for editing.
 */
using DevExpress.XtraSpellChecker;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mirevik;

namespace mirevik
{
    public partial class PhasePictureandDescription
    {
        /// <summary>
        /// Primary key written into the WHERE clause of every description and picture update; it
        /// targets ProjectOptions instead of ProjectPhases only when btnEdit saves with RecType
        /// "Option Description".
        /// </summary>
        private int RecordID;
        /// <summary>
        /// Filters BuilderView by its UseIn column, is stored as UseIn on new saved items, and
        /// picks the target table in btnEdit; BuildCombined acts only when it equals "Phase
        /// Description".
        /// </summary>
        private string RecType;
        /// <summary>
        /// Read only by the Clear picture button, which maps it to a table and key column.
        /// </summary>
        private string QuoteLevel;
        /// <summary>
        /// Key used only by the Clear picture button; the first constructor fills it from rec, the
        /// second from the same ID as RecordID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Non-null only after the first constructor; its presence switches btnAccept and btnAdd
        /// from database writes to copying HTML into this control.
        /// </summary>
        private SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor externalHTMLBox;
        /// <summary>
        /// ScopeBuilderID of the saved item being edited; 0 means Save For Re-Use inserts a new
        /// item instead of updating one.
        /// </summary>
        private int builderID;
        /// <summary>
        /// Grid row of the saved item being edited, whose "item" cell is refreshed after the
        /// update.
        /// </summary>
        private UltraGridRow currentRow;
        private UltraGridRow CurrentRow2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor box;
        private RichTextBox rtBox;
        /// <summary>
        /// Caller's grid row that receives Description, OptionDescription and Picture values after
        /// each write, so the grid matches the database without a reload.
        /// </summary>
        private UltraGridRow gRow2;
        /// <summary>
        /// Set by the caller after construction; when non-empty, saving also stores a copy of the
        /// description prefixed with this name.
        /// </summary>
        public string PhaseName;

        /// <summary>
        /// External-mode constructor: it neither fills the scope grid nor loads the picture, so
        /// callers that want the stored image must call LoadExistingPic themselves.
        /// </summary>
        public PhasePictureandDescription(SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor box, int ID, UltraGridRow row, string T, string qLevel, int rec)
        {
            InitializeComponent();
            // The saved-items grid is built in code and hosted in the splitter's second panel,
            // which starts collapsed; BuilderGrid is the alias every grid handler reads.
            BuilderCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            BuilderCTL.Dock = DockStyle.Fill;
            SplitContainerControl2.Panel2.Controls.Add(BuilderCTL);
            BuilderGrid = BuilderCTL.grid;
            externalHTMLBox = box;
            RecordID = ID;
            RecType = T;
            if (row is not null)
                gRow2 = row;
            // The same right is checked for all three buttons, so saving, editing and deleting
            // saved items are enabled together; the Add buttons stay enabled for everyone.
            btnSaveForLater.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
            btnEdit.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
            btnDelete.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");

            // The designer leaves these spell-check paths null, so they are filled at runtime: the
            // underline image next to the executable and the user dictionary under the roaming
            // application data folder.
            htmlEditor1.SpellCheckOptions.CurlyUnderlineImageFilePath = System.Windows.Forms.Application.StartupPath + @"\curly_underline_for_spell_checker.gif";
            htmlEditor1.SpellCheckOptions.DictionaryFile.UserDictionaryFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + "Dictionary.txt";
            QuoteLevel = qLevel;
            this.ID = rec;
        }

        /// <summary>
        /// Reads the Picture column for RecordID and shows it; when there is no row or the value is
        /// NULL, PictureEdit1 keeps whatever image it already had.
        /// </summary>
        public void LoadExistingPic()
        {
            SqlConnection Connect = new SqlConnection(Functions.ADONet);
            var comm = new SqlCommand();
            comm.Connection = Connect;
            Connect.Open();
            // SqlCommand.CommandTimeout is measured in seconds.
            comm.CommandTimeout = 900000;
            comm.CommandText = "Select Picture from ProjectPhases where ProjectPhaseID = " + RecordID.ToString();
            SqlDataReader rdr = comm.ExecuteReader(CommandBehavior.SingleRow);
            if (rdr.Read())
            {
                if (!ReferenceEquals(rdr["Picture"], DBNull.Value))
                {
                    // The MemoryStream is left open, which Image.FromStream needs for as long as
                    // the image is used.
                    PictureEdit1.Image = Image.FromStream(new MemoryStream((byte[])rdr["Picture"]));
                }
            }
            rdr.Close();
            Connect.Close();
        }

        /// <summary>
        /// Database-mode constructor: it loads the HTML, ticks the matching scope items and loads
        /// the stored picture.
        /// </summary>
        public PhasePictureandDescription(string CurrentHTML, int ID, UltraGridRow row, string T, string qLevel)
        {
            InitializeComponent();
            BuilderCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            BuilderCTL.Dock = DockStyle.Fill;
            SplitContainerControl2.Panel2.Controls.Add(BuilderCTL);
            BuilderGrid = BuilderCTL.grid;
            externalHTMLBox = null;
            // CompareString treats null as an empty string, so only non-empty HTML replaces the
            // designer's default document.
            if (Operators.CompareString(CurrentHTML, "", false) > 0)
            {
                htmlEditor1.BodyHtml = CurrentHTML;
            }
            RecordID = ID;
            RecType = T;
            QuoteLevel = qLevel;
            this.ID = ID;
            if (row is not null)
                gRow2 = row;
            btnSaveForLater.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
            btnEdit.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
            btnDelete.Enabled = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");

            // ProcessScope must run after the HTML is loaded, because it ticks the grid rows by
            // searching the editor's current plain text.
            ProcessScope();
            LoadExistingPic();
        }

        /// <summary>
        /// Stores the shown picture in ProjectPhases.Picture for RecordID and copies the same bytes
        /// into gRow2; with no picture it sets the column and the cell to NULL.
        /// </summary>
        public void ApplyImage()
        {
            // Check if the picture is here
            int ph;
            int pw;
            string myImageFormat = ".jpg";

            // Target box handed to ResizeImagesCustom: 346 wide by 246 high.
            pw = 346;
            ph = 246;

            if (PictureEdit1.Image is not null)
            {
                // Convert and save the Image
                var pConnection = new SqlConnection(Functions.ADONet);
                SqlCommand pCommand;
                pCommand = new SqlCommand("", pConnection);
                pCommand.CommandTimeout = 900000;
                pConnection.Open();
                pCommand.CommandText = "Update ProjectPhases set Picture = @Picture where ProjectPhaseID = " + RecordID.ToString();
                SqlParameter np;
                byte[] nph;
                if (ph > 0)
                {
                    Image img;
                    // Strings.Replace drops the dot, so the format name passed is "jpg".
                    img = subs.ResizeImagesCustom(PictureEdit1.Image, pw, ph, Strings.Replace(myImageFormat, ".", "", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary));
                    var converter = new ImageConverter();

                    // ImageConverter serializes the image into a byte array, which becomes the
                    // stored value.
                    nph = (byte[])converter.ConvertTo(img, typeof(byte[]));
                }
                else
                {
                    var converter = new ImageConverter();
                    nph = (byte[])converter.ConvertTo(PictureEdit1.Image, typeof(byte[]));
                }

                // The parameter size is taken from the byte count, so the whole array is sent.
                np = new SqlParameter("@Picture", SqlDbType.Binary, nph.Length);
                np.Value = nph;
                pCommand.Parameters.Add(np);
                object nms;
                nms = pCommand.ExecuteNonQuery();
                pConnection.Close();
                // The grid cell receives the same byte array that was written to the database.
                gRow2.Cells["Picture"].Value = nph;
                gRow2.Update();
            }
            else
            {
                // A missing picture clears the column rather than leaving the old image in place.
                subs.PerformUpdateQry("Update ProjectPhases set Picture = Null where ProjectPhaseID = " + RecordID.ToString());
                gRow2.Cells["Picture"].Value = DBNull.Value;
                gRow2.Update();
            }
        }

        /// <summary>
        /// Any paste not already flagged as coming from Word is routed through the editor's Paste
        /// From Word button, so every paste takes that command's path.
        /// </summary>
        private void editorPaste(object sender, SpiceLogic.HtmlEditorControl.Domain.BOs.EditorEventArgs.PastingHtmlEventArgs e)
        {
            if (!e.IsPastingFromMsWord)
            {
                htmlEditor1.BtnPasteFromMSWord.PerformClick();
            }
        }

        /// <summary>
        /// In external mode it only copies the body HTML across; in database mode with RecordID
        /// above 0 it saves the description, the optional name-prefixed copy and the picture, then
        /// closes. With RecordID of 0 or less it just closes.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            string note;
            if (externalHTMLBox is not null)
            {
                externalHTMLBox.BodyHtml = htmlEditor1.BodyHtml;
            }
            else
            {
                if (RecordID > 0)
                {
                    string srtfText;
                    string addlStrp;
                    addlStrp = "";
                    string HTML = htmlEditor1.Content.GetFormattedPlainText();
                    // Description keeps at most 2499 characters of plain text; for example, 3000
                    // characters become Strings.Mid(text, 1, 2499), the first 2499, since Mid is
                    // 1-based.
                    if ((htmlEditor1.Content.GetFormattedPlainText() is not null) && HTML.Length > 2499)
                        note = Strings.Mid(HTML, 1, 2499);
                    else if ((htmlEditor1.Content.GetFormattedPlainText() is not null) && HTML.Length <= 2499)
                        note = HTML;
                    else
                        note = "";

                    // Empty text stores an empty Description and sets both HTML columns to NULL;
                    // otherwise the body HTML goes to rtfDescription with single quotes doubled.
                    if (string.IsNullOrEmpty(note))
                    {
                        srtfText = "update Projectphases set rtfDescription = Null, Description = '" + Strings.Replace(note, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', HTMLDescription = Null where projectphaseid = " + RecordID.ToString();
                    }
                    else
                    {
                        srtfText = "update Projectphases set rtfDescription = '" + Strings.Replace(htmlEditor1.BodyHtml, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', Description = '" + Strings.Replace(note, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', HTMLDescription = Null where projectphaseid = " + RecordID.ToString();
                    }

                    subs.PerformUpdateQry(srtfText);
                    subs.PerformUpdateQry(srtfText);
                    if (htmlEditor1.Content.GetFormattedPlainText() is not null)
                    {
                        // Snapshot of the HTML taken before PhaseName is prefixed, so the editor
                        // can be put back after the combined value is stored.
                        addlStrp = htmlEditor1.BodyHtml;
                    }

                    if (Operators.CompareString(PhaseName, "", false) > 0)
                    {
                        if (htmlEditor1.Content.GetFormattedPlainText() is not null)
                        {
                            string startS;
                            // Example: 40 characters of text and PhaseName "Framing" have their
                            // first 25 characters replaced by "Framing / " plus those 25. Text of
                            // 3 to 23 characters is replaced whole; lengths of 24, 25 or under 3
                            // are left as they are.
                            if (htmlEditor1.Content.GetFormattedPlainText().Length > 25)
                            {
                                startS = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 25);
                                htmlEditor1.Editor.ReplaceText(0, 25, PhaseName + " / " + startS);
                            }
                            else if ((htmlEditor1.Content.GetFormattedPlainText().Length > 2) & (htmlEditor1.Content.GetFormattedPlainText().Length < 24))
                            {
                                startS = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, Strings.Len(htmlEditor1.Content.GetFormattedPlainText()));
                                htmlEditor1.Editor.ReplaceText(0, Strings.Len(htmlEditor1.Content.GetFormattedPlainText()), PhaseName + " / " + startS);
                            }
                        }
                        else
                        {
                            htmlEditor1.Content.InsertText(PhaseName);
                        }

                        // The prefixed HTML is stored in CombinedPhaseNameDescription, while
                        // rtfDescription keeps the text without the prefix.
                        srtfText = "Update ProjectPhases set CombinedPhaseNameDescription = '" + htmlEditor1.BodyHtml.Replace("'", "''") + "' where ProjectPhaseID = " + RecordID.ToString();
                        subs.PerformUpdateQry(srtfText);
                        if (Operators.CompareString(addlStrp, "", false) > 0)
                        {
                            // Restores the editor to the text without the prefix once the combined
                            // copy has been saved.
                            htmlEditor1.BodyHtml = addlStrp;
                        }
                    }

                    // The grid shows the same truncated plain text that went into Description.
                    gRow2.Cells["Description"].Value = note;
                    gRow2.Update();
                    // Runs on every database-mode accept, so an empty picture box clears the
                    // stored picture.
                    ApplyImage();
                }
            }
            Close();
        }

        /// <summary>
        /// Binds BuilderView rows for the current RecType, sorted by so, makes the Apply column
        /// editable and ticks each row whose ScopeItem text occurs in the editor's plain text.
        /// Insert and delete call it again to rebind the grid and recompute the ticks.
        /// </summary>
        public void ProcessScope()
        {
            DataTable t = subs.CreateDataTable("Select * from BuilderView where UseIn = '" + Strings.Replace(RecType, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' order by so");
            t.TableName = "BuilderItems";
            // The DataTable column must be writable, or ticking Apply in the grid could not reach
            // the bound row.
            t.Columns["Apply"].ReadOnly = false;
            BuilderGrid.DataSource = t;
            BuilderCTL.GridName = "BOM Phase Descriptions V7";
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellActivation = Activation.AllowEdit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellClickAction = CellClickAction.Edit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellActivation = Activation.AllowEdit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellClickAction = CellClickAction.CellSelect;

            // With an empty editor the Apply values are left exactly as the view returned them.
            if (htmlEditor1.Content is not null && htmlEditor1.Content.GetFormattedPlainText() is not null && htmlEditor1.Content.GetFormattedPlainText().Length > 0)
            {
                {
                    foreach (UltraGridRow r in BuilderGrid.Rows)
                    {
                        if (r.IsDataRow)
                        {
                            string d = Conversions.ToString(r.Cells["ScopeItem"].Value);
                            // The match is an ordinal, case-sensitive substring test; an empty
                            // ScopeItem always counts as found.
                            if (htmlEditor1.Content.GetFormattedPlainText().Contains(d))
                            {
                                r.Cells["Apply"].Value = 1;
                            }
                            else
                            {
                                r.Cells["Apply"].Value = 0;
                            }

                            r.Update();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Saves the editor text as a reusable scope item: it inserts a new ScopeBuilder row when
        /// no item is being edited, otherwise updates the item opened by btnEdit and leaves edit
        /// mode.
        /// </summary>
        private void btnSaveForLater_Click(object sender, EventArgs e)
        {
            if (htmlEditor1.Content.GetFormattedPlainText().Length > 0)
            {
                var Connect = new SqlConnection(Functions.ADONet);
                var comm = new SqlCommand();
                comm.Connection = Connect;
                Connect.Open();
                string scope;
                // ScopeItem keeps at most 2499 characters of plain text, the same cap used for
                // Description.
                if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                    scope = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                else
                    scope = htmlEditor1.Content.GetFormattedPlainText();
                if (builderID == 0)
                {
                    // The new row records RecType as UseIn, so it appears in grids filtered by
                    // that type; the HTML has "<br>" rewritten as "<br />" before storing.
                    comm.CommandText = "Insert ScopeBuilder(ScopeItem, UseIn, UserID, rtfScopeItem) VALUES('" + Strings.Replace(scope, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "','" + Strings.Replace(RecType, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "'," + em7User.CurrentUser.UserID.ToString() + ",'" + Strings.Replace(htmlEditor1.BodyHtml.Replace("<br>", "<br />"), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "')";
                }
                else
                {
                    comm.CommandText = "Update ScopeBuilder set ScopeItem = '" + Strings.Replace(scope, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', rtfScopeItem = '" + Strings.Replace(htmlEditor1.BodyHtml.Replace("<br>", "<br />"), "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' where ScopeBuilderID = " + builderID.ToString();
                }

                comm.ExecuteNonQuery();
                Connect.Close();
                if (builderID == 0)
                {
                    // A fresh insert has no grid row yet, so the whole grid is rebound to show it.
                    ProcessScope();
                }
                else
                {
                    // An update refreshes only the row being edited and clears builderID and
                    // currentRow, so the next save inserts again.
                    currentRow.Cells["item"].Value = scope;
                    currentRow.Update();
                    btnSaveForLater.Text = "Add To Saved Items";
                    builderID = 0;
                    currentRow = null;
                }
            }
            else
            {
                _ = Interaction.MsgBox("Text must be supplied to add a new item.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Inserts the active grid row's stored HTML at the editor's caret, falling back to the
        /// plain ScopeItem when rtfScopeItem is NULL; it needs an active row.
        /// </summary>
        private void btnAddOne_Click(object sender, EventArgs e)
        {
            var Connect = new SqlConnection(Functions.ADONet);
            var scomm = new SqlCommand();
            scomm.Connection = Connect;
            Connect.Open();
            scomm.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value.ToString();
            string x = Conversions.ToString(scomm.ExecuteScalar());
            try
            {
                // A failure while inserting the HTML is reported to the user and the editor is
                // left as it was.
                htmlEditor1.Content.InsertHtml(x, true);
            }
            catch
            {
                _ = Interaction.MsgBox("Error processing the selected item as HTML", MsgBoxStyle.OkOnly);
            }

            Connect.Close();
        }

        /// <summary>
        /// Replaces the editor content with the stored HTML of every row whose Apply value equals
        /// 1, in grid order, then closes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var Connect = new SqlConnection(Functions.ADONet);
            var comm = new SqlCommand();
            comm.Connection = Connect;
            Connect.Open();
            // Clearing first means the result holds only the ticked items, not the text that was
            // there before.
            htmlEditor1.Content.ClearContent();
            if (externalHTMLBox == null)
            {
                foreach (UltraGridRow r in BuilderGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Apply"].Value, 1, false)))
                    {
                        comm.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + r.Cells["ScopeBuilderID"].Value.ToString();
                        htmlEditor1.Content.InsertHtml(Conversions.ToString(comm.ExecuteScalar()), false);
                    }
                }
            }
            else
            {
                foreach (UltraGridRow r in BuilderGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Apply"].Value, 1, false)))
                    {
                        comm.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + r.Cells["ScopeBuilderID"].Value.ToString();
                        // In external mode each item is followed by "<br />" so items stay on
                        // separate lines, and the finished HTML is copied into the external
                        // editor.
                        htmlEditor1.Content.InsertHtml(Conversions.ToString(Operators.ConcatenateObject(comm.ExecuteScalar(), "<br />")), false);
                    }
                }

                externalHTMLBox.BodyHtml = htmlEditor1.BodyHtml;
            }

            Connect.Close();
            Close();
        }

        /// <summary>
        /// A two-state toggle keyed on the button caption: the first click opens the active saved
        /// item in the editor, and the second click leaves that mode and saves the editor to the
        /// record's description.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string s;
            if (btnEdit.Text == "Edit Selected")
            {
                btnEdit.Text = "Save Changes";
                btnCancelEdit.Visible = true;
                // Recording the item's ID and row here is what makes Save For Re-Use update
                // instead of insert.
                builderID = Conversions.ToInteger(BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
                currentRow = BuilderGrid.ActiveRow;
                s = Conversions.ToString(subs.PerformScalarQry("Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = " + builderID.ToString()));
                try
                {
                    // If the stored text will not load as HTML, it is inserted as plain text
                    // instead.
                    htmlEditor1.BodyHtml = s;
                }
                catch
                {
                    htmlEditor1.Content.InsertText(s);
                }
            }
            else
            {
                btnCancelEdit.Visible = false;
                btnEdit.Text = "Edit Selected";
                // Saving applies only to RecType values ending in "Description", such as "Phase
                // Description" or "Option Description", and only when RecordID is above 0.
                if (RecordID > 0 && RecType.EndsWith("Description"))
                {
                    string srtfText;
                    string HTML = htmlEditor1.Content.GetFormattedPlainText();
                    if ((htmlEditor1.Content.GetFormattedPlainText() is not null) && HTML.Length > 2499)
                        s = Strings.Mid(HTML, 1, 2499);
                    else if ((htmlEditor1.Content.GetFormattedPlainText() is not null) && HTML.Length <= 2499)
                        s = HTML;
                    else
                        s = "";

                    if (string.IsNullOrEmpty(s))
                    {
                        // "Option Description" writes to ProjectOptions; every other description
                        // type writes to ProjectPhases.
                        switch (RecType ?? "")
                        {
                            case "Option Description":
                                {
                                    srtfText = "update ProjectOptions set OptionDescription = '', OptionDescriptionHTML = Null where projectOptionid = " + RecordID.ToString();
                                    break;
                                }

                            default:
                                {
                                    srtfText = "update Projectphases set rtfDescription = Null, Description = '" + Strings.Replace(s, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', HTMLDescription = Null where projectphaseid = " + RecordID.ToString();
                                    break;
                                }
                        }
                    }
                    else
                    {
                        switch (RecType ?? "")
                        {
                            case "Option Description":
                                {
                                    srtfText = "update ProjectOptions set OptionDescription = '" + Strings.Replace(s, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', OptionDescriptionHTML = '" + Strings.Replace(htmlEditor1.BodyHtml, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' where projectOptionid = " + RecordID.ToString();
                                    break;
                                }

                            default:
                                {
                                    srtfText = "update Projectphases set rtfDescription = '" + Strings.Replace(htmlEditor1.BodyHtml, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', Description = '" + Strings.Replace(s, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', HTMLDescription = Null where projectphaseid = " + RecordID.ToString();
                                    break;
                                }
                        }
                    }

                    subs.PerformUpdateQry(srtfText);

                    if (RecType == "Option Description")
                    {
                        gRow2.Cells["OptionDescription"].Value = s;
                    }
                    else
                    {
                        // Mirrors the same truncated text into the column the grid shows for this
                        // record type.
                        gRow2.Cells["Description"].Value = s;
                    }

                    gRow2.Update();
                    // The picture is re-saved only when one is shown, so here an empty picture box
                    // leaves the stored picture untouched.
                    if (PictureEdit1.Image is not null)
                    {
                        ApplyImage();
                    }
                }
            }
        }

        /// <summary>
        /// For "Phase Description" only: saves the HTML and the truncated plain text, updates the
        /// grid row, and when PhaseName is set also stores the name-prefixed HTML in
        /// CombinedPhaseNameDescription.
        /// </summary>
        public void BuildCombined()
        {
            if (RecType == "Phase Description")
            {
                string x, srtfText;
                string addlStrp = "";
                // Same 2499-character cap as Description elsewhere; for example, 2600 characters
                // keep the first 2499.
                if (htmlEditor1.Content.GetFormattedPlainText().Length > 2499)
                    x = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 2499);
                else
                    x = htmlEditor1.Content.GetFormattedPlainText();
                srtfText = "update Projectphases set rtfDescription = '" + Strings.Replace(htmlEditor1.BodyHtml, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "', Description = '" + Strings.Replace(x, "'", "''", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary) + "' where projectphaseid = " + RecordID.ToString();
                subs.PerformUpdateQry(srtfText);
                gRow2.Cells["Description"].Value = x;
                gRow2.Update();
                if (Operators.CompareString(PhaseName, "", false) > 0)
                {
                    if (htmlEditor1.Content.GetFormattedPlainText() is not null)
                    {
                        string startS;
                        // Text longer than 25 characters gets "PhaseName / " plus its first 25
                        // characters in place of those 25; shorter text goes through the else
                        // branch and is prefixed in full.
                        if (htmlEditor1.Content.GetFormattedPlainText().Length > 25)
                        {
                            startS = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, 25);
                            htmlEditor1.Editor.ReplaceText(0, 25, PhaseName + " / " + startS);
                        }
                        else
                        {
                            startS = Strings.Mid(htmlEditor1.Content.GetFormattedPlainText(), 1, Strings.Len(htmlEditor1.Content.GetFormattedPlainText()));
                            htmlEditor1.Editor.ReplaceText(1, Strings.Len(htmlEditor1.Content.GetFormattedPlainText()), PhaseName + " / " + startS);
                        }
                    }
                    else
                    {
                        htmlEditor1.Content.InsertText(PhaseName);
                    }

                    srtfText = "Update ProjectPhases set CombinedPhaseNameDescription = '" + htmlEditor1.BodyHtml.Replace("'", "''") + "' where ProjectPhaseID = " + RecordID.ToString();
                    subs.PerformUpdateQry(srtfText);
                    if (Operators.CompareString(addlStrp, "", false) > 0)
                    {
                        htmlEditor1.BodyHtml = addlStrp;
                    }
                }

                gRow2.Cells["Description"].Value = x;
                gRow2.Update();
            }
        }

        /// <summary>
        /// Runs only when at least one row is selected and the user confirms; it deletes each
        /// selected ScopeBuilder row by ID, then rebinds the grid.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(BuilderGrid.Selected.Rows.Count, 0, false)) && Interaction.MsgBox("Are you sure you want to delete the selected scope item(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
            {
                foreach (UltraGridRow r in BuilderGrid.Selected.Rows)
                    subs.PerformUpdateQry(Conversions.ToString(Operators.ConcatenateObject("Delete from ScopeBuilder where Scopebuilderid = ", r.Cells["ScopeBuilderID"].Value)));
                ProcessScope();
            }
        }

        /// <summary>
        /// The three glyph buttons defined in the designer are told apart by caption, so renaming a
        /// caption there stops its case from running.
        /// </summary>
        private void txtSavePic_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Caption ?? "")
            {
                case "Clear":
                    {
                        if (Interaction.MsgBox("Are you sure you want to permanently clear this picture?", MsgBoxStyle.YesNo, "Picture Removal Confirmation") == MsgBoxResult.Yes)
                        {
                            var pConnection = new SqlConnection(Functions.ADONet);
                            SqlCommand pCommand;
                            pCommand = new SqlCommand("", pConnection);
                            pConnection.Open();
                            string table = null;
                            string Field = null;
                            // Maps the quote level to a table and key column; only these four
                            // values are handled.
                            switch (QuoteLevel ?? "")
                            {
                                case "Option":
                                    {
                                        table = "ProjectOptions";
                                        Field = "ProjectOptionID";
                                        break;
                                    }

                                case "Phase":
                                    {
                                        table = "ProjectPhases";
                                        Field = "ProjectPhaseID";
                                        break;
                                    }

                                case "BOM":
                                    {
                                        table = "ProjectBOM";
                                        Field = "ProjectBOMID";
                                        break;
                                    }

                                case "BOM Item":
                                    {
                                        table = "ProjectBOMItems";
                                        Field = "BOMItemID";
                                        break;
                                    }
                            }

                            // The row is found by ID, not RecordID; the two are equal only under
                            // the second constructor.
                            pCommand.CommandText = "Update " + table + " set Picture = Null where " + Field + " = " + ID.ToString();
                            object nms;
                            nms = pCommand.ExecuteNonQuery();
                            // Clearing FileName stops a later Browse from treating the old path as
                            // a new choice.
                            LoadPic.FileName = "";
                            PictureEdit1.Image = null;
                            txtSavePic.Text = "";
                            pConnection.Close();
                        }

                        break;
                    }

                case "Browse":
                    {
                        LoadPic.ShowDialog();
                        // A non-empty FileName is taken as a chosen file; the picture is then
                        // shown, its path displayed and saved at once through ApplyImage.
                        if (Operators.CompareString(LoadPic.FileName, "", false) > 0)
                        {
                            // Image.FromFile keeps the file locked for as long as the image is in
                            // use.
                            PictureEdit1.Image = Image.FromFile(LoadPic.FileName);
                            txtSavePic.Text = LoadPic.FileName;
                            ApplyImage();
                        }

                        break;
                    }

                case "Apply":
                    {
                        try
                        {
                            ApplyImage();
                        }
                        catch
                        {
                            // Information.Err reports the message of the exception caught here.
                            _ = Interaction.MsgBox(Information.Err().Description, MsgBoxStyle.OkOnly);
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Swaps the two button rows: with the grid panel collapsed only Save &amp; Close shows,
        /// and with it expanded only the scope item buttons show, matching the designer's starting
        /// state of collapsed grid and hidden lyScope.
        /// </summary>
        private void SplitContainerControl2_SplitGroupPanelCollapsed(object sender, DevExpress.XtraEditors.SplitGroupPanelCollapsedEventArgs e)
        {
            if (SplitContainerControl2.Collapsed)
            {
                lyScope.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lyAccept.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lyScope.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lyAccept.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void btnPasteClipboardImage_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.PictureEdit pc;
            pc = PictureEdit1;
            // The helper takes the control by ref, so it goes through a local and is assigned back
            // in case the helper replaces it; "bItm" and RecordID are passed as they stand.
            subs.AddCopiedImageToPictureBox(ref pc, "bItm", RecordID);
            PictureEdit1 = pc;
            // A pasted image is saved straight away, without waiting for Save & Close.
            ApplyImage();
        }
    }
}
