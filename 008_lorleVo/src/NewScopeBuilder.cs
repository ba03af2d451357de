/*
 * Lets a user build text for a caller's text box from reusable scope items stored in the
 * ScopeBuilder table. ProcessScope fills the grid with the items for the current ScopeType and
 * ticks the Apply box on every item whose text already appears in the caller's box. The user can
 * then write or copy text, save it as a new item or over an edited one, delete items, and finally
 * push either the checked items or the typed text back to the caller and close the parent form.
 * The builderID field links Edit Selected to Save: while it is nonzero, a save updates that record
 * instead of inserting a new one. A hidden RichTextBox converts stored RTF to plain text.
 */
using System;
using jalvoTec;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using em7User = lorleVo.em7User;
using Globals = jalvoTec.BusinessObjects.Globals;
using Infragistics.Win.UltraWinEditors;

namespace lorleVo
{
        
        public partial class NewScopeBuilder
        {
                /// <summary>
                /// txtBox is the caller's editor that receives the result and may be null; rtfText,
                /// when given, replaces that box's text as the starting content.
                /// </summary>
                public NewScopeBuilder(UltraTextEditor txtBox, string rtfText, string scpType)
                {
                        InitializeComponent();
                        // The grid is hosted inside a GridTemplate docked into Panel1, and
                        // assigning ScopeGrid through its property setter attaches the
                        // AfterCellUpdate handler.
                        ScopeControl = new GridTemplate(null, "", DragRecordType.None);
                        ScopeControl.Dock = System.Windows.Forms.DockStyle.Fill;
                        Panel1.Controls.Add(ScopeControl);
                        ScopeGrid = ScopeControl.grid;
                        // ScopeType must be set before ProcessScope, because the query filters on
                        // UseIn = ScopeType.
                        ScopeType = scpType;
                        // InfraBox is still null at this point, so this first load ticks nothing;
                        // the second call after the box is assigned does the matching.
                        ProcessScope();
                        rtfBox = new System.Windows.Forms.RichTextBox();

                        if (txtBox is object)
                        {
                                InfraBox = txtBox;
                        }

                        // RTF input is parsed by the hidden RichTextBox, and only its plain text
                        // is shown for editing; for example, "{\rtf1 Roof}" appears as "Roof".
                        if (!string.IsNullOrEmpty(rtfText))
                        {
                                rtfBox.Rtf = rtfText;
                                txtScopeItem.Text = rtfBox.Text;
                        }
                        else
                        {
                                txtScopeItem.Text = txtBox is object ? txtBox.Text : "";
                        }

                        bool bAddDelEdit;

                        // Each division the current user is granted becomes a combo item with its
                        // ID as the value and its name as the display text, which btnSave later
                        // saves as CorporateDivisionID.
                        foreach (CorporateDivision c in em7User.CurrentUser.GrantedCorporateDivisions)
                            cboCorporateDivision.Items.Add(c.CorporateDivisionID, c.Name);
                        ProcessScope();

                        // One right controls adding, editing and deleting, so a user without it
                        // can only read and use the items.
                        bAddDelEdit = Globals.LoggedInUser.CheckRight("Can Add, Modify and Delete Text Items on Scope Builder Window");
                        btnAddToSaved.Enabled = bAddDelEdit;
                        btnEditSelected.Enabled = bAddDelEdit;
                        btnDeleteItem.Enabled = bAddDelEdit;
                }

                private GridTemplate ScopeControl;
                private UltraTextEditor InfraBox;
                public int PhaseID;
                public UltraGridRow gRow;
                private System.Windows.Forms.RichTextBox rtfBox;

                /// <summary>
                /// Rebuilds the grid from scopebuilderviewV7 and pre-ticks matching items; the
                /// constructor, btnSave after an insert, and the delete handler call it.
                /// </summary>
                public void ProcessScope()
                {
                        // Detaching the old source first lets the grid rebuild its bands for the
                        // new table.
                        ScopeGrid.DataSource = null;
                        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        // The table name "Scope" becomes the band key that the column settings and
                        // the row filter below look up.
                        var dt = new DataTable("Scope");
                        var da = new System.Data.SqlClient.SqlDataAdapter("Select * from scopebuilderviewV7 where UseIn = @UseIn", cn);
                        da.SelectCommand.Parameters.AddWithValue("@UseIn", ScopeType ?? "");

                        da.Fill(dt);
                        // Apply is made writable because the user ticks it to pick items, and this
                        // method also sets it.
                        dt.Columns["Apply"].ReadOnly = false;
                        ScopeGrid.DataSource = dt;

                        ScopeControl.GridName = "New Scope Builder V7";
                        // The handler is detached while Apply values are set in code and attached
                        // again at the end, so the grid keeps exactly one subscription and the
                        // handler does not run for these automatic ticks.
                        ScopeGrid.AfterCellUpdate -= ScopeGrid_AfterCellUpdate;
                        ScopeGrid.DisplayLayout.Bands["Scope"].Columns["Apply"].CellClickAction = CellClickAction.Edit;
                        ScopeGrid.DisplayLayout.Bands["Scope"].Columns["Apply"].CellActivation = Activation.AllowEdit;
                        foreach (UltraGridRow r in ScopeGrid.Rows)
                        {
                                if ((r.Band.Key ?? "") == "Scope")
                                {
                                        if (InfraBox is object)
                                        {
                                                // InStr with CompareMethod.Text is a
                                                // case-insensitive substring search that returns a
                                                // 1-based position, or 0 when nothing is found; an
                                                // item "new roof" inside "Install New Roof" returns
                                                // 9, so the row is ticked.
                                                if (Strings.InStr(InfraBox.Text, r.Cells["item"].Value.ToString(), Microsoft.VisualBasic.CompareMethod.Text) > 0)
                                                {
                                                        r.Cells["Apply"].Value = 1;
                                                        r.Update();
                                                }
                                        }
                                }
                        }

                        ScopeGrid.AfterCellUpdate += ScopeGrid_AfterCellUpdate;
                }

                public string ScopeType;

                /// <summary>
                /// Shows or hides Panel2, which holds the name, division and category fields used
                /// when saving.
                /// </summary>
                private void Button1_Click(object sender, EventArgs e)
                {
                        if (Panel2.Visible)
                        {
                                Panel2.Visible = false;
                        }
                        else
                        {
                                Panel2.Visible = true;
                        }
                }

                private void ScopeGrid_AfterCellUpdate(object sender, CellEventArgs e)
                {
                }

                /// <summary>
                /// 0 means the next save inserts a new record; any other value is the
                /// ScopeBuilderID that the next save updates.
                /// </summary>
                private int builderID;

                /// <summary>
                /// The checks run in order (text, name, division, category), and only the first
                /// missing value is reported.
                /// </summary>
                private void btnSave_Click(object sender, EventArgs e)
                {
                        if (txtScopeItem.TextLength > 0)
                        {
                                if (txtScopeName.TextLength == 0)
                                {
                                        Interaction.MsgBox("You Must Supply A Name To save This Scope Item", MsgBoxStyle.OkOnly);
                                }
                                else if (cboCorporateDivision.SelectedIndex == -1)
                                {
                                        Interaction.MsgBox("You Must Supply A Corporate Division To save This Scope Item", MsgBoxStyle.OkOnly);
                                }
                                else if (cboScopeCategories.SelectedIndex == -1)
                                {
                                        Interaction.MsgBox("You Must Supply A Category To save This Scope Item", MsgBoxStyle.OkOnly);
                                }
                                else
                                {
                                        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                                        var cmd = new System.Data.SqlClient.SqlCommand();

                                        cmd.Connection = cn;
                                        cn.Open();

                                        string textized;
                                        // Text is cut to its first 499 characters (Mid is
                                        // 1-based), so a 620-character entry is stored as 499
                                        // characters; the grid row is patched with the same cut
                                        // text.
                                        if (txtScopeItem.TextLength > 499)
                                        {
                                                textized = Strings.Mid(txtScopeItem.Text, 1, 499);
                                        }
                                        else
                                        {
                                                textized = txtScopeItem.Text;
                                        }

                                        if (builderID == 0)
                                        {
                                                // A new record stores its text only in StandardText,
                                                // with ScopeItem and rtfScopeItem left empty; UseIn
                                                // and UserID are written only on insert.
                                                cmd.CommandText = "Insert ScopeBuilder(ScopeItem, StandardText, UseIn, UserID, rtfScopeItem, CorporateDivisionID, Category, ScopeName) VALUES('', @StandardText, @UseIn, @UserID, '', @CorporateDivisionID, @Category, @ScopeName)";
                                                cmd.Parameters.AddWithValue("@UseIn", ScopeType ?? "");
                                                cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                        }
                                        else
                                        {
                                                // An update leaves UseIn and the owner unchanged and
                                                // rewrites only the text, category, division and
                                                // name.
                                                cmd.CommandText = "Update ScopeBuilder set StandardText = @StandardText, Category = @Category, CorporateDivisionID = @CorporateDivisionID, ScopeName = @ScopeName where ScopeBuilderID = @ScopeBuilderID";
                                                cmd.Parameters.AddWithValue("@ScopeBuilderID", builderID);
                                        }

                                        cmd.Parameters.AddWithValue("@StandardText", textized);
                                        // The division combo's value is the CorporateDivisionID
                                        // that was loaded in the constructor.
                                        cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value.ToString());
                                        cmd.Parameters.AddWithValue("@Category", cboScopeCategories.Value.ToString());
                                        cmd.Parameters.AddWithValue("@ScopeName", txtScopeName.Text);

                                        cmd.ExecuteNonQuery();
                                        cn.Close();

                                        // After an insert the grid reloads so the new row and its
                                        // ID appear; after an update only the matching row is
                                        // patched in place, and builderID returns to 0 so the next
                                        // save inserts again.
                                        if (builderID == 0)
                                        {
                                                ProcessScope();
                                        }
                                        else
                                        {
                                                foreach (UltraGridRow ugr in ScopeGrid.Rows)
                                                {
                                                        if (Conversions.ToInteger(ugr.Cells["ScopeBuilderID"].Value) == builderID)
                                                        {
                                                                ugr.Cells["ScopeItem"].Value = textized;
                                                                ugr.Cells["Category"].Value = cboScopeCategories.Value;
                                                                ugr.Cells["ScopeName"].Value = txtScopeName.Text;
                                                                ugr.Update();
                                                                break;
                                                        }
                                                }

                                                builderID = 0;
                                        }

                                        txtScopeItem.Text = "";
                                        txtScopeItem.Focus();
                                }
                        }

                        else
                        {
                                Interaction.MsgBox("Text must be supplied to add a new item.", MsgBoxStyle.OkOnly);
                        }
                }

                /// <summary>
                /// Clearing builderID before running the Save handler makes the current text a new
                /// record even when an item was being edited.
                /// </summary>
                private void UltraButton3_Click(object sender, EventArgs e)
                {
                        builderID = 0;
                        btnSave.PerformClick();
                }

                /// <summary>
                /// Puts the active row into edit mode by storing its ID and loading its name,
                /// division and category into Panel2; the text that gets saved is whatever
                /// txtScopeItem holds when Save is pressed.
                /// </summary>
                private void btnEditSelected_Click(object sender, EventArgs e)
                {
                        if (ScopeGrid.ActiveRow is object)
                        {
                                builderID = Conversions.ToInteger(ScopeGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
                                var tmpRow = ScopeGrid.ActiveRow;
                                txtScopeName.Text = tmpRow.Cells["ScopeName"].Value.ToString();
                                // The division is assigned before the category; if this raises
                                // SelectionChanged, the category list is reloaded for that
                                // division before the category value is set.
                                cboCorporateDivision.Value = tmpRow.Cells["CorporateDivisionID"].Value;
                                cboScopeCategories.Value = tmpRow.Cells["Category"].Value;
                        }
                }

                /// <summary>
                /// The category list depends on the chosen division, so it is reloaded each time a
                /// division is picked.
                /// </summary>
                private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
                {
                        if (cboCorporateDivision.SelectedIndex > -1)
                        {
                                Subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), cboScopeCategories, "Scope Builder Categories");
                        }
                }

                /// <summary>
                /// Collects every row ticked in Apply and closes the parent form.
                /// </summary>
                private void UltraButton1_Click(object sender, EventArgs e)
                {
                        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand();

                        cmd.Connection = cn;
                        cn.Open();
                        txtScopeItem.Text = "";
                        foreach (UltraGridRow ugr in ScopeGrid.Rows)
                        {
                                if (Conversions.ToInteger(ugr.Cells["Apply"].Value) == 1)
                                {
                                        // With no caller box, the stored text is appended as RTF
                                        // to the end of the hidden RichTextBox; it prefers
                                        // StandardText, then rtfScopeItem, then ScopeItem.
                                        if (InfraBox is null)
                                        {
                                                cmd.CommandText = "Select isnull(StandardText, isnull(rtfScopeItem, scopeItem)) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@ScopeBuilderID", ugr.Cells["ScopeBuilderID"].Value);
                                                rtfBox.SelectionStart = Strings.Len(rtfBox.Text);
                                                try
                                                {
                                                        // Any failure, such as a value that is not valid RTF
                                                        // or a missing record that makes ExecuteScalar
                                                        // return null, skips that item silently.
                                                        rtfBox.SelectedRtf = cmd.ExecuteScalar().ToString() + "\r\n\r\n";
                                                }
                                                catch
                                                {
                                                }
                                        }
                                        else
                                        {
                                                // With a caller box, the grid's Item text is
                                                // appended followed by a blank line, so two ticked
                                                // items A and B produce "A\r\n\r\nB\r\n\r\n".
                                                txtScopeItem.Text += ugr.Cells["Item"].Value.ToString() + "\r\n\r\n";
                                        }
                                }
                        }

                        if (InfraBox is object)
                        {
                                InfraBox.Text = txtScopeItem.Text;
                        }

                        cn.Close();
                        ParentForm.Close();
                }

                /// <summary>
                /// Sends the typed text, not the ticked items, back to the caller and closes the
                /// parent form.
                /// </summary>
                private void Button5_Click(object sender, EventArgs e)
                {
                        if (InfraBox is object)
                        {
                                InfraBox.Text = txtScopeItem.Text;
                                // For OFDAComments only, the text is also written to
                                // ProjectBOMItems, using the caller box's Tag as the BOM item ID.
                                if (ScopeType == "OFDAComments")
                                {
                                        var cmd = new System.Data.SqlClient.SqlCommand();
                                        cmd.CommandText = "Update ProjectBOMItems set OFDAComments = @OFDAComments where bomitemid = @BomItemID";
                                        cmd.Parameters.AddWithValue("@OFDAComments", InfraBox.Text);
                                        cmd.Parameters.AddWithValue("@BomItemID", InfraBox.Tag.ToString());
                                        Subs.PerformUpdateQry(cmd);
                                }
                        }

                        ParentForm.Close();
                }

                /// <summary>
                /// Deletes each selected data row in the Scope band after a Yes answer; a single
                /// command is reused, with its parameters cleared for each row.
                /// </summary>
                private void UltraButton4_Click(object sender, EventArgs e)
                {
                        var result = Interaction.MsgBox("Are you sure you want to delete the selected scope item(s)?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete");
                        if (result == Microsoft.VisualBasic.MsgBoxResult.Yes)
                        {
                                var cmd = new System.Data.SqlClient.SqlCommand();
                                foreach (UltraGridRow ugr in ScopeGrid.Selected.Rows)
                                {
                                        if (ugr.IsDataRow == true && ugr.Band.Key == "Scope")
                                        {
                                                cmd.CommandText = "Delete from ScopeBuilder where Scopebuilderid = @ScopeBuilderID";
                                                cmd.Parameters.Clear();
                                                cmd.Parameters.AddWithValue("@ScopeBuilderID", ugr.Cells["ScopeBuilderID"].Value);
                                                Subs.PerformUpdateQry(cmd);
                                        }
                                }

                                // After deleting, the "Use Text Above and Close" button is
                                // disabled and the grid is reloaded from the database.
                                Button5.Enabled = false;
                                ProcessScope();
                        }
                }

                /// <summary>
                /// Inserts the active row's stored text into the hidden RichTextBox at that box's
                /// current selection, then shows the box's full plain text for editing.
                /// </summary>
                private void UltraButton2_Click(object sender, EventArgs e)
                {
                        if (ScopeGrid.ActiveRow is null)
                        {
                                return;
                        }

                        string s;
                        var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var cmd = new System.Data.SqlClient.SqlCommand();

                        cmd.Connection = cn;
                        cn.Open();

                        cmd.CommandText = "Select isnull(StandardText, isnull(rtfScopeItem, scopeItem)) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
                        cmd.Parameters.AddWithValue("@ScopeBuilderID", ScopeGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
                        s = cmd.ExecuteScalar().ToString();

                        // Stored text is first tried as RTF; if it is not valid RTF, it is
                        // inserted as plain text instead.
                        try
                        {
                                rtfBox.SelectedRtf = s;
                        }
                        catch
                        {
                                rtfBox.SelectedText = s;
                        }

                        cn.Close();
                        txtScopeItem.Text = rtfBox.Text;
                }
        }
}
