/*
 * Edits one plain-text snippet row in the Snippets table. Setting SnippetID loads that row into
 * the designer's editors, or blanks them when the value is zero or less. SaveSnippet inserts a new
 * row when the ID is zero and otherwise updates the row with that ID, then refreshes the host
 * Snippets window. The button handlers chain these steps: save-and-new saves and resets the ID to
 * zero, save-and-close saves and closes the parent form, and delete removes the row by ID and
 * closes the form. Loading and saving each open their own connection from Functions.ADONet.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using jalvoTec.BusinessObjects;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ctlPlainTextSnippet : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Host window whose LoadSnippets is called after every write from SaveSnippet, so its list
        /// shows the change.
        /// </summary>
        private Snippets snip;
        /// <summary>
        /// Backing field for SnippetID; zero means the editors hold a snippet not yet stored.
        /// </summary>
        private int sID;
        public ctlPlainTextSnippet(int SnipID, Snippets snipWind)
        {
            InitializeComponent();
            snip = snipWind;
            //Set up the combo boxes
            subs.LoadSnippetCategories(cboCategory);
            subs.LoadSnippetTypes(cboType);
            this.SnippetID = SnipID;
        }

        public int SnippetID
        {
            get { return sID; }
            set
            {
                // The ID is stored before the query runs, so SaveSnippet later targets this ID
                // even if no matching row is read.
                sID = value;
                if (value > 0)
                {
                    SqlConnection cnn = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cnn);
                    cnn.Open();
                    cmd.CommandText = "Select * from Snippets where Snippetid = @SnippetID";
                    cmd.Parameters.Add(new SqlParameter("@SnippetID", value));
                    SqlDataReader rs = cmd.ExecuteReader();
                    // When no row matches, the editors keep whatever text they already held.
                    if (rs.Read())
                    {
                        txtSnippet.Text = Conversions.ToString(rs["Snippet"]);
                        txtName.Text = Conversions.ToString(rs["SnippetName"]);
                        txtDescription.Text = Conversions.ToString(rs["SnippetDescription"]);
                        // Concatenating with an empty string turns a DBNull column into "" rather
                        // than letting the conversion fail.
                        cboCategory.Text = Conversions.ToString(Operators.ConcatenateObject(rs["SnippetCategory"], ""));
                        cboType.Text = Conversions.ToString(Operators.ConcatenateObject(rs["SnippetType"], ""));
                        if (rs["IsPublic"] != DBNull.Value)
                        {
                            // The stored integer is cast directly to CheckState (0 Unchecked, 1
                            // Checked, 2 Indeterminate); SaveSnippet writes the state back as a
                            // short, so the value round-trips.
                            chkIsPublic.CheckState = (CheckState)Conversions.ToInteger(rs["IsPublic"]);
                        }
                        else
                        {
                            chkIsPublic.CheckState = CheckState.Unchecked;
                        }
                        // Delete is enabled when the row's owner is the current user, or when the
                        // logged-in user holds the public-snippet right.
                        if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(rs["UserID"], em7User.CurrentUser.UserID, false), Globals.LoggedInUser.CheckRight("Create and Modify Public Snippets"))))
                        {
                            btnDelete.Enabled = true;
                        }
                    }
                    rs.Close();
                    cnn.Close();
                }
                else
                {
                    // An ID of zero or less starts a blank snippet.
                    txtSnippet.Text = "";
                    txtName.Text = "";
                    txtDescription.Text = "";
                    cboCategory.Text = "";
                    cboType.Text = "";
                    chkIsPublic.CheckState = CheckState.Unchecked;
                }
            }
        }
        public void SaveSnippet()
        {
            // Name is a required field.
            if (txtName.TextLength > 0)
            {
                SqlConnection cnn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cnn);
                cnn.Open();
                // ID zero inserts a new row; any other ID updates the row with that ID.
                if (this.SnippetID == 0)
                {
                    // Only the insert sets Priority to 0, InternalType to "Text" and the owning
                    // UserID; the update leaves those columns unchanged.
                    cmd.CommandText = "Insert Snippets(Priority, SnippetName, SnippetCategory, SnippetType, SnippetDescription, InternalType, UserID, IsPublic, Snippet) VALUES(0, @SnippetName, @SnippetCategory, @SnippetType, @SnippetDescription, @InternalType, @UserID, @IsPublic, @Snippet)";
                    var param2 = new SqlParameter("@SnippetName", txtName.Text);
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@SnippetCategory", cboCategory.Text ?? (object)"");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@SnippetType", cboType.Text ?? (object)"");
                    cmd.Parameters.Add(param2);
                    // Only trailing whitespace is trimmed from the description; leading whitespace
                    // and the other fields are stored as typed.
                    param2 = new SqlParameter("@SnippetDescription", Strings.RTrim(txtDescription.Text) ?? (object)"");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@InternalType", "Text");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                    cmd.Parameters.Add(param2);
                    // Stored as a short so that the cast to CheckState in the SnippetID setter
                    // reads it back.
                    param2 = new SqlParameter("@IsPublic", (short)chkIsPublic.CheckState);
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@Snippet", txtSnippet.Text ?? (object)"");
                    cmd.Parameters.Add(param2);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    cmd.CommandText = "Update Snippets set SnippetName = @SnippetName, SnippetCategory = @SnippetCategory, SnippetType = @SnippetType, SnippetDescription = @SnippetDescription, IsPublic = @IsPublic, Snippet = @Snippet where SnippetID = @SnippetID";
                    var param2 = new SqlParameter("@SnippetName", txtName.Text);
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@SnippetCategory", cboCategory.Text ?? (object)"");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@SnippetType", cboType.Text ?? (object)"");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@SnippetDescription", Strings.RTrim(txtDescription.Text) ?? (object)"");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@IsPublic", (short)chkIsPublic.CheckState);
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@Snippet", txtSnippet.Text ?? (object)"");
                    cmd.Parameters.Add(param2);
                    param2 = new SqlParameter("@SnippetID", this.SnippetID);
                    cmd.Parameters.Add(param2);
                    cmd.ExecuteNonQuery();
                }
                cnn.Close();
                // Runs only after a successful insert or update; an empty name takes the
                // message-box branch and skips both the write and this refresh.
                snip.LoadSnippets();
            }
            else
            {
                // We don't want to save the snippet if the name is null because that is a required field.
                Interaction.MsgBox("Name is a required field. Please enter a value for 'name' in order to save.", MsgBoxStyle.Critical, "Save Aborted");
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The name check repeats SaveSnippet's own condition, so the editors are reset for the
            // next snippet only when a save took place.
            this.SaveSnippet();
            if (txtName.TextLength > 0)
                this.SnippetID = 0;
        }
        private void btnSaveClose_Click(object sender, EventArgs e)
        {
            // If the name is empty, SaveSnippet shows its message and the form stays open.
            this.SaveSnippet();
            // The host form is closed after SaveSnippet returns, only when the name allowed a save.
            if (txtName.TextLength > 0)
                ParentForm.Close();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Blanks the editors without saving; any unsaved edits are discarded.
            this.SnippetID = 0;
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A snippet with ID zero has no row yet, so there is nothing to delete.
            if (this.SnippetID > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete this snippet?", MsgBoxStyle.YesNo, "Confirm Snippet Deletion") == MsgBoxResult.Yes)
                {
                    // The command is built without a connection and handed to
                    // subs.PerformUpdateQry to run.
                    var cmd = new SqlCommand();
                    cmd.CommandText = "Delete from snippets where snippetID = @SnippetID";
                    cmd.Parameters.Add(new SqlParameter("@SnippetID", this.SnippetID));
                    subs.PerformUpdateQry(cmd);
                    ParentForm.Close();
                }
            }
            else
            {
                Interaction.MsgBox("You must save a snippet before you can delete it.", MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
