/*
 * Saves and restores Infragistics UltraGrid layouts in SQL Server through a Form whose
 * constructors do all the work. The first constructor fills a combo editor with the layouts the
 * current user may see for a grid and applies one of them: the user's default, else the company
 * default, else a marketplace default. The save constructor serializes the grid's current layout
 * to XML and updates or inserts it, keeps the per-user default rows in step, and reloads the list
 * when a default label must change. LoadLayout applies one stored layout by ID and then calls back
 * into the GridTemplate, so gControl must be set before any path reaches it.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    [DesignerGenerated()]
    public class NewGridLayout : Form
    {

        private System.ComponentModel.IContainer components;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Designer-style disposal: owned components are released only on an explicit
                // Dispose, and the finally makes sure the base Form is disposed even if that
                // throws.
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(234, 52);
            Name = "NewGridLayout";
            Text = "NewGridLayout";
            ResumeLayout(false);
        }

        /// <summary>
        /// Grid template that LoadLayout notifies after a layout is applied; every constructor
        /// assigns it before any call that can reach LoadLayout.
        /// </summary>
        private GridTemplate gControl;

        public NewGridLayout(UltraGrid ultragrid, string gridName, UltraComboEditor InfraBox, GridTemplate g)
        {
            InitializeComponent();
            gControl = g;
            // Must follow the gControl assignment, because LoadLayoutsList may call LoadLayout,
            // which uses gControl.
            LoadLayoutsList(ultragrid, gridName, InfraBox);
        }

        public void LoadLayoutsList(UltraGrid ultragrid, string GridName, UltraComboEditor Infrabox)
        {
            // Runs only for a non-empty grid name; Operators.CompareString treats null as an empty
            // string, so a null name also does nothing.
            if (Operators.CompareString(GridName, "", TextCompare: false) > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                Infrabox.Items.Clear();
                Cursor.Current = Cursors.WaitCursor;
                SqlConnection SQLConn = new(Functions.ADONet);
                // AND binds tighter than OR, so each of the four clauses is limited to this grid:
                // the user's own layouts, public ones, the ones this user marked as default, and
                // the company default.
                string SQLStmt = "Select * from GridLayoutView Where GridName = @GridName and UserID = @UserID"
                    + " or Pub = 1 and GridName = @GridName or DefaultFor = @UserID"
                    + " and GridName = @GridName or CompanyDefault = 1 and GridName = @GridName";
                SqlCommand dbCommand = new(SQLStmt, SQLConn);
                _ = dbCommand.Parameters.AddWithValue("@GridName", GridName);
                _ = dbCommand.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                SQLConn.Open();
                SqlDataReader dr;
                // Stays true until the first row that is the user's own default; rows after it
                // take the simpler branch, which never changes comboValue.
                bool setDefault = true;
                dr = dbCommand.ExecuteReader();
                int cdefault = 0;
                int dfltId = 0;
                string strDefault = "";
                string strval;
                string comboValue = null;
                while (dr.Read())
                {
                    if (setDefault)
                    {
                        if (dr["DefaultFor"] != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["DefaultFor"], em7User.CurrentUser.UserID, false)))
                        {
                            setDefault = false;
                            cdefault = Conversions.ToInteger(dr["GridLayoutID"]);
                            strDefault = " (Default)";
                            // Item value has the form ID@Pub@flag@UserID@CompanyDefault@, where
                            // the flag is 1 only for the user's default row; for example ID 12,
                            // Pub 1, UserID 5, CompanyDefault 0 gives "12@1@1@5@0@", shown as
                            // "Name (Default)".
                            strval = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["GridLayoutID"], "@"), dr["Pub"]), "@1@"), dr["UserID"]), "@"), dr["CompanyDefault"]), "@"));
                            comboValue = strval;
                        }
                        else
                            strval = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["GridLayoutID"], "@"), dr["Pub"]), "@0@"), dr["UserID"]), "@"), dr["CompanyDefault"]), "@"));
                        // A company default row labels itself " (Company Default)" even if it is
                        // also the user's default, and it supplies comboValue only when no user
                        // default has been found yet.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["CompanyDefault"], 1, false)))
                        {
                            if (string.IsNullOrEmpty(comboValue))
                                comboValue = strval;
                            strDefault = " (Company Default)";
                            // If several rows are company defaults, the last one read wins for
                            // dfltId.
                            dfltId = Conversions.ToInteger(dr["GridLayoutID"]);
                        }
                        // RTrim here removes trailing blanks from the name and suffix together,
                        // before the item is added with the encoded string as its value.
                        Infrabox.Items.Add(strval, Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Name"], strDefault))));
                        strval = "";
                        strDefault = "";
                    }
                    else
                    {
                        strval = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["GridLayoutID"], "@"), dr["Pub"]), "@0@"), dr["UserID"]), "@"), dr["CompanyDefault"]), "@"));
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["CompanyDefault"], 1, false)))
                        {
                            strDefault = " (Company Default)";
                            dfltId = Conversions.ToInteger(dr["GridLayoutID"]);
                        }
                        Infrabox.Items.Add(strval, Strings.RTrim(Conversions.ToString(dr["Name"])) + strDefault);
                        strval = "";
                    }
                }
                dr.Close();
                // The user's default takes priority over the company default. The connection is
                // closed first because LoadLayout opens its own connection and also closes the
                // form.
                if (cdefault > 0)
                {
                    SQLConn.Close();
                    Infrabox.Value = comboValue;
                    LoadLayout(ultragrid, cdefault);
                }
                else if (dfltId > 0)
                {
                    SQLConn.Close();
                    Infrabox.Value = comboValue;
                    LoadLayout(ultragrid, dfltId);
                }
                else
                {
                    // No default applies, so the same command and open connection are reused (the
                    // earlier reader is already closed) to read the marketplace default for this
                    // grid; @GridName is still bound.
                    dbCommand.CommandText = "Select BINLayout, isnull(IsXML,0) as IsXML from MarketplaceDefaultGridLayouts2 where GridName = @GridName";
                    dr = dbCommand.ExecuteReader(CommandBehavior.SingleResult);
                    ultragrid.SuspendLayout();
                    try
                    {
                        if (dr.Read())
                        {
                            // Column 0 is BINLayout; IsXML, read as 0 when the column is null,
                            // chooses between the binary loader and the XML loader.
                            byte[] storedBLOB = (byte[])dr[0];
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["IsXML"], 0, false)))
                            {
                                // This path loads with flag set 6460, while LoadLayout loads and
                                // the save constructor writes with 6461.
                                var layoutFlags = (PropertyCategories)6460;
                                ultragrid.DisplayLayout.Load(new MemoryStream(storedBLOB), layoutFlags);
                            }
                            else
                            {
                                var layoutFlags = (PropertyCategories)6460;
                                ultragrid.DisplayLayout.LoadFromXml(new MemoryStream(storedBLOB), layoutFlags);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    dr.Close();
                    SQLConn.Close();
                    ultragrid.ResumeLayout();
                    Cursor.Current = Cursors.Default;
                    // In this branch the cursor is reset and the form closed here; in the other
                    // two branches LoadLayout does both.
                    Close();
                }
            }
        }

        /// <summary>
        /// Save path: writes the grid's current layout either as a user or company layout
        /// (mplaceDefault false) or as the marketplace default for the grid (mplaceDefault true),
        /// then reloads the list when needed.
        /// </summary>
        public NewGridLayout(UltraGrid Ultragrid, string gridName, short Pub, short Def, UltraComboEditor InfraBox, int GridLayoutID, short CompanyDefault, bool mplaceDefault, int CreatedBy, GridTemplate g)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            gControl = g;
            SqlConnection SQLConn = new(Functions.ADONet);
            SqlCommand SQLCmd = new();
            SQLCmd.Connection = SQLConn;
            string path;
            // File name used only for the local XML copy below, for example grid "Orders" with
            // combo text "Mine" gives "Orders - Mine.xml".
            if (mplaceDefault)
                path = gridName + " - mplace.xml";
            else
                path = gridName + " - " + InfraBox.Text + ".xml";
            SQLConn.Open();
            SqlParameter dbParm;
            System.IO.Stream sm = new MemoryStream();
            var saveFlags = (PropertyCategories)6461;
            // The layout is always serialized as XML into memory, which is why every database
            // write below stores it with the XML flag set.
            Ultragrid.DisplayLayout.SaveAsXml(sm, saveFlags);

            // For this one user ID on the Marketplace database, a copy of the layout is also
            // written to the user's ApplicationData folder under emanage\GridLayouts.
            if (em7User.CurrentUser.UserID == 38 && SQLConn.Database == "Marketplace")
                Ultragrid.DisplayLayout.SaveAsXml(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\GridLayouts\" +
                    path, saveFlags);
            if (!mplaceDefault)
            {
                // A positive ID updates an existing layout; zero or less inserts a new one.
                if (GridLayoutID > 0)
                {
                    SQLCmd.CommandText = "Update GridLayout set Layout = @Layout, CompanyDefault = @CompanyDefault, Pub = @Pub, isXML = 1 where gridlayoutid = " + GridLayoutID;
                    dbParm = new SqlParameter("@Layout", ((MemoryStream)sm).ToArray());
                    dbParm.DbType = DbType.Binary;
                    _ = SQLCmd.Parameters.Add(dbParm);
                    dbParm = new SqlParameter("@CompanyDefault", CompanyDefault);
                    _ = SQLCmd.Parameters.Add(dbParm);
                    // A company default is always stored with Pub 0, here and on insert.
                    if (CompanyDefault == 0)
                        dbParm = new SqlParameter("@Pub", Pub);
                    else
                        dbParm = new SqlParameter("@Pub", (object)0);
                    _ = SQLCmd.Parameters.Add(dbParm);
                    _ = SQLCmd.ExecuteNonQuery();
                    // Clears the update's parameters and binds @GridName for the delete statements
                    // that follow.
                    SQLCmd.Parameters.Clear();
                    _ = SQLCmd.Parameters.AddWithValue("@GridName", gridName);
                    // Def 0 removes only this user's default link to this layout; otherwise every
                    // default this user has for any layout of the grid is removed before one link
                    // to this layout is added, which leaves the user at most one default per grid.
                    if (Def == 0)
                    {
                        SQLCmd.CommandText = "delete from gridlayoutdefault where gridlayoutid = " + GridLayoutID + " and userid = " + em7User.CurrentUser.UserID;
                        _ = SQLCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        SQLCmd.CommandText = "delete from gridlayoutdefault where gridlayoutid in (select gridlayoutid from gridLayout where gridname = @GridName) and userid = " + em7User.CurrentUser.UserID;
                        _ = SQLCmd.ExecuteNonQuery();
                        SQLCmd.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID + "," + em7User.CurrentUser.UserID + ")";
                        _ = SQLCmd.ExecuteNonQuery();
                    }
                    // Non-short-circuit |, so CheckRight is always called. The creator, or a
                    // holder of the Manage Users right, who makes the layout private also removes
                    // other users' default links to it.
                    if (CreatedBy == em7User.CurrentUser.UserID | jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                    {
                        if (Pub == 0)
                        {
                            SQLCmd.CommandText = "delete from gridlayoutdefault where gridlayoutid = " + GridLayoutID + " and userid <> " + em7User.CurrentUser.UserID;
                            _ = SQLCmd.ExecuteNonQuery();
                        }
                    }
                    else if (CompanyDefault == 0 & Def == 1)
                    {
                        SQLCmd.CommandText = "delete from gridlayoutdefault where gridlayoutid in (select gridlayoutid from gridLayout where gridname = @GridName) and userid = " + em7User.CurrentUser.UserID;
                        _ = SQLCmd.ExecuteNonQuery();
                        SQLCmd.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID + "," + em7User.CurrentUser.UserID + ")";
                        _ = SQLCmd.ExecuteNonQuery();
                    }
                }
                else
                {
                    // Removing the old company default first means a grid keeps at most one
                    // company default when a new one is saved.
                    if (CompanyDefault == 1)
                    {
                        SQLCmd.CommandText = "Delete from gridlayout where gridname = @GridName and companydefault = 1";
                        _ = SQLCmd.Parameters.AddWithValue("@GridName", gridName);
                        _ = SQLCmd.ExecuteNonQuery();
                        SQLCmd.Parameters.Clear();
                    }

                    SQLCmd.CommandType = CommandType.StoredProcedure;
                    SQLCmd.CommandText = "InsertGridLayout4";
                    dbParm = new SqlParameter("@GridName", gridName);
                    dbParm.DbType = DbType.String;
                    _ = SQLCmd.Parameters.Add(dbParm);
                    dbParm = new SqlParameter("@UserID", Functions.UserID);
                    dbParm.DbType = DbType.Int32;
                    _ = SQLCmd.Parameters.Add(dbParm);
                    // Strips the suffixes that LoadLayoutsList appends to display names, so "Sales
                    // (Default)" is saved as "Sales".
                    string name = Strings.Trim(Strings.Replace(Strings.Replace(InfraBox.Text, "(Company Default)", "", 1, -1, CompareMethod.Binary), "(Default)", "", 1, -1, CompareMethod.Binary));
                    dbParm = new SqlParameter("@Name", name);
                    dbParm.DbType = DbType.String;
                    _ = SQLCmd.Parameters.Add(dbParm);
                    if (CompanyDefault == 0)
                        dbParm = new SqlParameter("@Pub", Pub);
                    else
                        dbParm = new SqlParameter("@Pub", (object)0);
                    _ = SQLCmd.Parameters.Add(dbParm);
                    dbParm = new SqlParameter("@CompanyDefault", CompanyDefault);
                    _ = SQLCmd.Parameters.Add(dbParm);
                    dbParm = new SqlParameter("@Layout", ((MemoryStream)sm).ToArray());
                    dbParm.DbType = DbType.Binary;
                    _ = SQLCmd.Parameters.Add(dbParm);
                    // The stored procedure returns the new layout ID, which the default link below
                    // needs.
                    GridLayoutID = Conversions.ToInteger(SQLCmd.ExecuteScalar());
                    SQLCmd.Parameters.Clear();
                    // Switched back to text so the following delete and insert run as plain
                    // statements.
                    SQLCmd.CommandType = CommandType.Text;
                    if (Def == 1 & CompanyDefault == 0)
                    {
                        SQLCmd.CommandText = "delete from gridlayoutdefault where gridlayoutid in (select gridlayoutid from gridLayout where gridname = @GridName) and userid = " + em7User.CurrentUser.UserID;
                        _ = SQLCmd.Parameters.AddWithValue("@GridName", gridName);
                        _ = SQLCmd.ExecuteNonQuery();
                        SQLCmd.Parameters.Clear();
                        SQLCmd.CommandText = "Insert GridLayoutDefault(GridLayoutID, UserID) VALUES(" + GridLayoutID + "," + em7User.CurrentUser.UserID + ")";
                        _ = SQLCmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                // The grid keeps only one marketplace default: the old row is deleted before the
                // stored procedure inserts the new one.
                SQLCmd.CommandText = "DELETE MarketplaceDefaultGridLayouts2 WHERE GridName = @GridName";
                _ = SQLCmd.Parameters.AddWithValue("@GridName", gridName);
                _ = SQLCmd.ExecuteNonQuery();
                SQLCmd.Parameters.Clear();
                SQLCmd.CommandType = CommandType.StoredProcedure;
                SQLCmd.CommandText = "InsertMarketplaceGridLayoutXML2";
                dbParm = new SqlParameter("@GridName", gridName);
                dbParm.DbType = DbType.String;
                _ = SQLCmd.Parameters.Add(dbParm);
                dbParm = new SqlParameter("@BINLayout", ((MemoryStream)sm).ToArray());
                dbParm.DbType = DbType.Binary;
                _ = SQLCmd.Parameters.Add(dbParm);
                dbParm = new SqlParameter("@IsXML", SqlDbType.Bit);
                dbParm.Value = 1;
                _ = SQLCmd.Parameters.Add(dbParm);
                GridLayoutID = Conversions.ToInteger(SQLCmd.ExecuteScalar());
            }
            SQLConn.Close();
            // The list is rebuilt when nothing is selected (a newly named layout), or when the
            // selected item's "(Default)" label no longer matches Def; otherwise it is left as it
            // is.
            if (InfraBox.SelectedIndex == -1)
            {
                LoadLayoutsList(Ultragrid, gridName, InfraBox);
            }
            else if (InfraBox.SelectedIndex > -1 & InfraBox.Text.Contains("(Default)") & Def == 0)
            {
                LoadLayoutsList(Ultragrid, gridName, InfraBox);
            }
            else if (InfraBox.SelectedIndex > -1 & !InfraBox.Text.Contains("(Default)") & Def == 1)
            {
                LoadLayoutsList(Ultragrid, gridName, InfraBox);
            }

        }

        /// <summary>
        /// Only sets up the form and the template; it loads nothing.
        /// </summary>
        public NewGridLayout(UltraGrid Ultragrid, string GrName, GridTemplate g)
        {
            InitializeComponent();
            gControl = g;
        }

        /// <summary>
        /// Applies one stored layout directly by its ID.
        /// </summary>
        public NewGridLayout(UltraGrid Ultragrid, int UltraGridID, GridTemplate g)
        {
            InitializeComponent();
            gControl = g;
            LoadLayout(Ultragrid, UltraGridID);
        }

        private void LoadLayout(UltraGrid Ultragrid, int UltraGridID)
        {
            Cursor.Current = Cursors.WaitCursor;
            Ultragrid.SuspendLayout();
            SqlConnection SQLConn = new(Functions.ADONet);
            // The ID is appended to the text of a call to the LoadGridLayout procedure, which must
            // return the Layout and IsXML columns.
            SqlCommand SQLCmd = new("LoadGridLayout " + UltraGridID, SQLConn);
            SQLConn.Open();
            bool xmlLoad = false;
            SqlDataReader dr = SQLCmd.ExecuteReader();
            if (dr.Read())
            {
                byte[] storedBLOB = (byte[])dr["Layout"];
                // Existing named layouts are cleared before the stored one is loaded into
                // DisplayLayout.
                Ultragrid.Layouts.Clear();
                try
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr["IsXML"], 0, false)))
                    {
                        var layoutFlags = (PropertyCategories)6461;
                        Ultragrid.DisplayLayout.Load(new MemoryStream(storedBLOB), layoutFlags);
                    }
                    else
                    {
                        xmlLoad = true;
                        var layoutFlags = (PropertyCategories)6461;
                        Ultragrid.DisplayLayout.LoadFromXml(new MemoryStream(storedBLOB), layoutFlags);
                    }
                }
                catch
                {
                }
            }
            dr.Close();
            // Appearances are always reset after loading, but value lists are reset only after a
            // binary (non-XML) load.
            Ultragrid.DisplayLayout.ResetAppearance();
            if (!xmlLoad)
            {
                Ultragrid.DisplayLayout.ResetValueLists();
            }
            SQLConn.Close();
            Cursor.Current = Cursors.Default;
            // Needs gControl to be non-null; then the grid's layout is resumed and the form
            // closed.
            gControl.CheckForCustomEditableFields();
            Ultragrid.ResumeLayout();
            Close();
        }
    }
}
