/*
 * Static helpers for a WinForms app: SQL Server access through the connection string in
 * AdminFunctions.AdoNet, a spelling context menu, carrier and security lists, theme backgrounds,
 * tool windows, image resizing and DevExpress editor setup. The spelling menu is rebuilt on each
 * popup from AdminFunctions.lastClickedError, and its click handlers act on that same error and on
 * AdminFunctions.lastClickedControl. That error must therefore be set before the menu opens and
 * must not change before an item is clicked. The SqlCommand overload of PerformUpdateQry runs on
 * one shared connection kept in AdminFunctions, while the other database helpers open their own
 * connection for each call. SetRequired and ValidateRequired are meant to be given the same list
 * of editors, so the captions that show a mark match the fields that get checked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Repository;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix
{
    internal static class subs
    {
        /// <summary>
        /// Runs a prepared command on the shared AdminFunctions.GlobalUpdateConnection, creating
        /// and opening that connection on first use. A null command still creates or reopens the
        /// connection but executes nothing.
        /// </summary>
        public static void PerformUpdateQry(SqlCommand sqlCommand)
        {
            // Establish a global connection that will remain open until the program is shut down
            if (AdminFunctions.GlobalUpdateConnection == null)
            {
                AdminFunctions.GlobalUpdateConnection = new SqlConnection(AdminFunctions.AdoNet);
                AdminFunctions.GlobalUpdateConnection.Open();
            }

            // A connection that was created earlier can later close, so its state is checked on
            // every call, not only when it is first created.
            if (AdminFunctions.GlobalUpdateConnection.State == ConnectionState.Broken | AdminFunctions.GlobalUpdateConnection.State == ConnectionState.Closed)
                AdminFunctions.GlobalUpdateConnection.Open();

            if (sqlCommand != null)
            {
                // The caller's command is rebound to the shared connection, replacing any
                // connection it already had.
                sqlCommand.Connection = AdminFunctions.GlobalUpdateConnection;
                sqlCommand.ExecuteNonQuery();
            }
        }

        public static void PerformUpdateQry(string qry)
        {
            // CompareString with false compares in binary order, and any non-empty string sorts
            // after the empty one. So only a non-empty query is run, each on its own new
            // connection.
            if (Operators.CompareString(qry, "", false) > 0)
            {
                var conn = new SqlConnection(AdminFunctions.AdoNet);
                var cmd = new SqlCommand(qry, conn);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the first column of the first row. ExecuteScalar gives null when the query
        /// returns no rows, and DBNull.Value when that cell is NULL.
        /// </summary>
        public static object PerformScalarQry(string qry)
        {
            var conn = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", conn);
            cmd.CommandText = qry;
            object value = null;
            conn.Open();
            value = cmd.ExecuteScalar();
            conn.Close();
            return value;
        }

        /// <summary>
        /// Rebuilds the spelling menu each time it pops up. If lastClickedError is null, the menu
        /// is left empty.
        /// </summary>
        public static void spellingContextMenu_Popup(object sender, EventArgs e)
        {
            // Clear the list of suggestions
            foreach (MenuItem _menuItem in new System.Collections.ArrayList((System.Collections.ICollection)AdminFunctions.spellingContextMenu.MenuItems))
            {
                // The loop walks a copied ArrayList, so disposing items does not disturb the live
                // collection. The collection is then emptied on the next step.
                if (_menuItem != null)
                {
                    _menuItem.Dispose();
                }
            }

            AdminFunctions.spellingContextMenu.MenuItems.Clear();
            if ((AdminFunctions.lastClickedError != null))
            {
                // An error with no suggestions shows a single disabled placeholder item, so the
                // menu still opens with the dictionary actions below it.
                if (AdminFunctions.lastClickedError.Suggestions.Count == 0)
                {
                    // No suggestions
                    MenuItem noneMenuItem = AdminFunctions.spellingContextMenu.MenuItems.Add("(no spelling suggestions)");
                    noneMenuItem.Enabled = false;
                }
                else
                {
                    // Adds at most the first five suggestions, indices 0 to 4. For example, 8
                    // suggestions give 5 menu items, and 3 suggestions give 3.
                    for (int i = 0, loopTo = AdminFunctions.lastClickedError.Suggestions.Count - 1; i <= loopTo; i++)
                    {
                        // Just display the top 5 suggestions
                        if (i >= 5)
                            break;
                        // Each suggestion item shares one click handler, which reads the
                        // replacement word from the clicked item's Text.
                        AdminFunctions.spellingContextMenu.MenuItems.Add(AdminFunctions.lastClickedError.Suggestions[i], contextMenuSuggestion_Click);
                    }
                }

                // Add some actions the user can do
                AdminFunctions.spellingContextMenu.MenuItems.Add("-");
                // A caption of "-" on the previous line renders as a separator, so these two
                // actions sit below the suggestions.
                MenuItem menuItem = AdminFunctions.spellingContextMenu.MenuItems.Add("Add to Dictionary", contextMenuAddToDictionary_Click);
                AdminFunctions.spellingContextMenu.MenuItems.Add("Ignore All", contextMenuIgnoreAll_Click);
            }
        }

        private static void contextMenuIgnoreAll_Click(object sender, EventArgs e)
        {
            // This only tells the spell checker to ignore the word. Nothing is written to the
            // database here.
            AdminFunctions.Spell.IgnoreAll(AdminFunctions.lastClickedError.CheckedWord);
        }

        private static void contextMenuAddToDictionary_Click(object sender, EventArgs e)
        {
            // The word goes both into the local spell checker's user dictionary and into the
            // shared UserDictionary table.
            AdminFunctions.Spell.AddWordToUserDictionary(AdminFunctions.lastClickedError.CheckedWord);
            AddToGlobalDictionary(AdminFunctions.lastClickedError.CheckedWord);
        }

        /// <summary>
        /// Inserts the word with the current UserID only when the count finds no existing row. The
        /// count does not filter by user, so a word already added by anyone is not inserted again.
        /// </summary>
        public static void AddToGlobalDictionary(string w)
        {
            var myConnGlobal = new SqlConnection(AdminFunctions.AdoNet);
            var myCmdGlobal = new SqlCommand("", myConnGlobal);
            myConnGlobal.Open();
            myCmdGlobal.CommandText = "Select Count(DictionaryID) from UserDictionary where DictionaryItem = @Item";
            myCmdGlobal.Parameters.AddWithValue("@Item", w);
            if (Conversions.ToInteger(myCmdGlobal.ExecuteScalar()) == 0)
            {
                // The same command object is reused, so the @Item parameter from the count query
                // still applies and only @UserID is added.
                myCmdGlobal.CommandText = "Insert UserDictionary(DictionaryItem, UserID) VALUES(@Item, @UserID)";
                myCmdGlobal.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
                myCmdGlobal.ExecuteNonQuery();
            }

            myConnGlobal.Close();
        }

        /// <summary>
        /// Counts this user's rows for the word and inserts only when the count is zero, reusing
        /// both parameters for the insert.
        /// </summary>
        private static void AddToIgnoreAll(string w)
        {
            var myConnGlobal = new SqlConnection(AdminFunctions.AdoNet);
            var myCmdGlobal = new SqlCommand("", myConnGlobal);
            myConnGlobal.Open();
            myCmdGlobal.CommandText = "Select Count(IgnoreAllID) from UserIgnoreAll where IgnoreAllItem = @Item and UserID = @UserID";
            myCmdGlobal.Parameters.AddWithValue("@Item", w);
            myCmdGlobal.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
            if (Conversions.ToInteger(myCmdGlobal.ExecuteScalar()) == 0)
            {
                myCmdGlobal.CommandText = "Insert IgnoreAll(IgnoreAllItem, UserID) VALUES(@Item, @UserID)";
                myCmdGlobal.ExecuteNonQuery();
            }

            myConnGlobal.Close();
        }

        /// <summary>
        /// Replaces the misspelled word in the last clicked text box with the chosen suggestion.
        /// </summary>
        private static void contextMenuSuggestion_Click(object sender, EventArgs e)
        {
            // EndIndex is inclusive, so the length is End minus Start plus one. For example, Start
            // 10 and End 14 select 5 characters, and that selection is then overwritten with the
            // item text.
            var item = (MenuItem)sender;
            ((TextBoxBase)AdminFunctions.lastClickedControl).Select(AdminFunctions.lastClickedError.StartIndex, AdminFunctions.lastClickedError.EndIndex - AdminFunctions.lastClickedError.StartIndex + 1);
            ((TextBoxBase)AdminFunctions.lastClickedControl).SelectedText = item.Text;
        }

        /// <summary>
        /// Returns a one-column table whose three rows keep their order, from lowest to highest.
        /// </summary>
        public static DataTable LoadDocSecurity()
        {
            var dt = new DataTable();
            dt.Columns.Add("DocSecurity");
            dt.Rows.Add("Low");
            dt.Rows.Add("Medium");
            dt.Rows.Add("High");
            return dt;
        }

        /// <summary>
        /// Builds a two-column table of 32 rows. The first column holds an address suffix beginning
        /// with "@", and the second holds a display name.
        /// </summary>
        public static DataTable LoadCarriersNew()
        {
            var dt = new DataTable();
            dt.Columns.Add("CarrierData");
            dt.Columns.Add("CarrierName");
            dt.Rows.Add("@sms.3rivers.net", "3 River Wireless");
            dt.Rows.Add("@message.alltel.com", "Alltell");
            dt.Rows.Add("@paging.acswireless.com", "ACS Wireless");
            dt.Rows.Add("@blueskyfrog.com", "Blue Sky Frog");
            dt.Rows.Add("@myboostmobile.com", "Boost Mobile");
            dt.Rows.Add("@mobile.celloneusa.com", "Cellular One");
            dt.Rows.Add("@messaging.centurytel.net", "CenturyLink");
            dt.Rows.Add("@cwwsms.com", "Carolina West Wireless");
            dt.Rows.Add("@messaging.sprintpcs.com", "Sprint");
            dt.Rows.Add("@txt.att.net", "AT & T");
            dt.Rows.Add("@vmobl.com", "Virgin Mobile");
            dt.Rows.Add("@vmobile.ca", "Virgin Mobile Canada");
            dt.Rows.Add("@mobile.surewest.com", "SureWest");
            dt.Rows.Add("@msg.acsalaska.com", "Alaska Communications");
            dt.Rows.Add("@msg.clearnet.com", "ClearNet");
            dt.Rows.Add("@comcastpcs.textmsg.com", "Comcast");
            dt.Rows.Add("@vtext.com", "Verizon");
            dt.Rows.Add("@msg.telus.com", "Telus");
            dt.Rows.Add("@pcs.rogers.com", "Rogers");
            dt.Rows.Add("@personal-net.com.ar", "personal-net.com.ar (Argentina)");
            dt.Rows.Add("@qwestmp.com", "Qwest");
            dt.Rows.Add("@sbcemail.com", "SBC");
            dt.Rows.Add("@sms.bluecell.com", "Bluegrass Cellular");
            dt.Rows.Add("@mymetropcs.com", "Metro PCS");
            dt.Rows.Add("@sms.edgewireless.com", "Edge Wireless");
            dt.Rows.Add("@sms.hickorytech.com", "HickoryTech");
            dt.Rows.Add("@text.houstoncellular.net", "Houston Cellular");
            dt.Rows.Add("@tms.suncom.com", "Suncom");
            dt.Rows.Add("@tmomail.net", "t-mobile");
            dt.Rows.Add("@txt.bellmobility.ca", "Bell Canada");
            dt.Rows.Add("@email.uscc.net", "U.S. Cellular");
            dt.Rows.Add("@wireless.bellsouth.com", "Bell South");
            return dt;
        }

        /// <summary>
        /// Fills an editor with the same 32 pairs, in the same order, as LoadCarriersNew. The
        /// suffix is each item's value and the name is its display text, and existing items are
        /// cleared first.
        /// </summary>
        public static void LoadSMSCarriers(UltraComboEditor Box)
        {
            Box.Items.Clear();
            Box.Items.Add("@sms.3rivers.net", "3 River Wireless");
            Box.Items.Add("@message.alltel.com", "Alltell");
            Box.Items.Add("@paging.acswireless.com", "ACS Wireless");
            Box.Items.Add("@blueskyfrog.com", "Blue Sky Frog");
            Box.Items.Add("@myboostmobile.com", "Boost Mobile");
            Box.Items.Add("@mobile.celloneusa.com", "Cellular One");
            Box.Items.Add("@messaging.centurytel.net", "CenturyLink");
            Box.Items.Add("@cwwsms.com", "Carolina West Wireless");
            Box.Items.Add("@messaging.sprintpcs.com", "Sprint");
            Box.Items.Add("@txt.att.net", "AT & T");
            Box.Items.Add("@vmobl.com", "Virgin Mobile");
            Box.Items.Add("@vmobile.ca", "Virgin Mobile Canada");
            Box.Items.Add("@mobile.surewest.com", "SureWest");
            Box.Items.Add("@msg.acsalaska.com", "Alaska Communications");
            Box.Items.Add("@msg.clearnet.com", "ClearNet");
            Box.Items.Add("@comcastpcs.textmsg.com", "Comcast");
            Box.Items.Add("@vtext.com", "Verizon");
            Box.Items.Add("@msg.telus.com", "Telus");
            Box.Items.Add("@pcs.rogers.com", "Rogers");
            Box.Items.Add("@personal-net.com.ar", "personal-net.com.ar (Argentina)");
            Box.Items.Add("@qwestmp.com", "Qwest");
            Box.Items.Add("@sbcemail.com", "SBC");
            Box.Items.Add("@sms.bluecell.com", "Bluegrass Cellular");
            Box.Items.Add("@mymetropcs.com", "Metro PCS");
            Box.Items.Add("@sms.edgewireless.com", "Edge Wireless");
            Box.Items.Add("@sms.hickorytech.com", "HickoryTech");
            Box.Items.Add("@text.houstoncellular.net", "Houston Cellular");
            Box.Items.Add("@tms.suncom.com", "Suncom");
            Box.Items.Add("@tmomail.net", "t-mobile");
            Box.Items.Add("@txt.bellmobility.ca", "Bell Canada");
            Box.Items.Add("@email.uscc.net", "U.S. Cellular");
            Box.Items.Add("@wireless.bellsouth.com", "Bell South");
        }

        /// <summary>
        /// Turning off auto scaling stops the control from being rescaled. The theme name then
        /// picks the background, and a null theme is treated as "" so it falls to the default.
        /// </summary>
        public static void UserControlBackgroundChanger(UserControl f)
        {
            f.AutoScaleMode = AutoScaleMode.None;
            switch (AdminFunctions.Theme ?? "")
            {
                case "Dark Gray":
                    {
                        f.BackColor = Color.FromArgb(48, 48, 48);
                        break;
                    }

                case "Light Gray":
                    {
                        f.BackColor = Color.FromArgb(235, 235, 235);
                        break;
                    }

                case "Light Blue":
                    {
                        f.BackColor = Color.AliceBlue;
                        break;
                    }

                // These four theme names share a white background.
                case "Paperwhite":
                case "Office 2013 White":
                case "e-manage One":
                case "Windows10":
                    {
                        f.BackColor = Color.White;
                        break;
                    }

                // Any theme not named above, including an empty one, gets a light gray of (240,
                // 240, 240).
                default:
                    {
                        f.BackColor = Color.FromArgb(240, 240, 240);
                        break;
                    }
            }
        }

        /// <summary>
        /// Wraps a control in a new tool window owned by the admin form. The window is sized so its
        /// client area equals the control's current size.
        /// </summary>
        public static void AddDXToolWindow(Control x, string Title, Func<Task> closeEventAsync = null)
        {
            var frm = new dxToolWindow();
            // A null or empty title falls back to the control's AccessibleDescription.
            frm.Text = string.IsNullOrEmpty(Title) ? x.AccessibleDescription : Title;
            frm.Owner = AdminFunctions.frmAdmin;
            // Grab the Height of the caption and border
            int captionHeight = SystemInformation.CaptionHeight + SystemInformation.FrameBorderSize.Height;
            // Grab the width of the borders on the left and right side
            int borderWidth = My.MyProject.Forms.NewToolWindow.Width - frm.ClientSize.Width;
            // ClientSize is set from the control's size before docking, because Fill docking would
            // otherwise size the control to the window instead.
            frm.ClientSize = x.Size;
            frm.SetFormLocation();
            frm.Controls.Add(x);
            x.Dock = DockStyle.Fill;
            frm.Show();
            frm.Invalidate();
            frm.BringToFront();
            if (closeEventAsync != null)
            {
                // The callback is awaited inside an async event handler when the window closes.
                // The handler is attached only when a callback is given.
                frm.FormClosed += async (object sender, FormClosedEventArgs e) => await closeEventAsync();
            }
        }

        /// <summary>
        /// Returns false for null, empty or whitespace input. Otherwise the trimmed text is valid
        /// only if the MailAddress constructor parses it without throwing.
        /// </summary>
        public static bool ValidateEmailAddressBoolean(string address)
        {
            if (string.IsNullOrWhiteSpace(address))
                return false;
            else
            {
                try
                {
                    var email = new System.Net.Mail.MailAddress(address.Trim());
                    return true;
                }
                catch
                {
                    // Any exception from parsing counts as an invalid address. No error is raised
                    // to the caller.
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs the query and copies the first two columns of each row into Value and DisplayCol.
        /// The query must return at least two columns.
        /// </summary>
        public static void LoadDevExpressDropDownSQL(string sql, LookUpEdit dropdown)
        {
            var myConn = new SqlConnection(AdminFunctions.AdoNet);
            var myCmd = new SqlCommand("", myConn);
            myConn.Open();
            myCmd.CommandText = sql;
            var dd = dropdown.Properties;
            SqlDataReader dr;
            var dt = new DataTable();
            dr = myCmd.ExecuteReader();
            // Columns added by name alone are string columns, so the values are stored as text. A
            // numeric key therefore comes back from the editor as a string.
            dt.Columns.Add("Value");
            dt.Columns.Add("DisplayCol");
            while (dr.Read())
                dt.Rows.Add(dr[0], dr[1]);
            dr.Close();
            myConn.Close();
            dd.DataSource = dt;
            // KeyMember and ValueMember both point at the first query column, and DisplayCol is
            // what the user sees.
            dd.KeyMember = "Value";
            dd.DisplayMember = "DisplayCol";
            dd.ValueMember = "Value";
        }

        /// <summary>
        /// Replaces the editor's columns with ColumnList, so SortColumn indexes into ColumnList.
        /// That column is then sorted ascending.
        /// </summary>
        public static void LoadDevExpressDropDownProperties(LookUpEdit cbo, IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            var repo = cbo.Properties;
            repo.Columns.Clear();
            repo.DataSource = datalist;
            repo.DisplayMember = Display;
            repo.KeyMember = Key;
            repo.Columns.AddRange(ColumnList);
            repo.SortColumnIndex = SortColumn;
            repo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            // BestFit sizes the columns first, and the popup width is then fixed at 600.
            cbo.Properties.BestFit();
            cbo.Properties.PopupWidth = 600;
        }

        /// <summary>
        /// Columns are appended without being cleared first. SortColumn therefore counts any
        /// columns already on the item as well as the new ones.
        /// </summary>
        public static void LoadDevExpressRepositoryLookUpEdit(RepositoryItemLookUpEdit cbo, IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] ColumnList, string Key, string Display, int SortColumn)
        {
            cbo.DataSource = datalist;
            cbo.Columns.AddRange(ColumnList);
            cbo.Columns[SortColumn].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            cbo.KeyMember = Key;
            cbo.DisplayMember = Display;
            cbo.PopupWidth = 600;
            // Typing searches the list, and the popup only shows rows whose text starts with what
            // was typed.
            cbo.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            cbo.PopupFilterMode = PopupFilterMode.StartsWith;
        }

        /// <summary>
        /// Scales only when either side exceeds its limit, and always keeps the aspect ratio. The
        /// side with the larger ratio to its limit is pinned to that limit. Example: 1600x900 into 800x600 gives divider 2.0, so
        /// the result is 800x450. If both sides already fit, the original size is kept. imgType and
        /// Quality are not used; the result is always re-encoded as PNG.
        /// </summary>
        public static System.Drawing.Image ResizeImagesCustom(System.Drawing.Image oldImage, int Wide, int Tall, string imgType)
        {
            var ab = new byte[] { };
            var _img = (System.Drawing.Image)oldImage;
            int newWeight, newheight;
            // Sizes that fit are left alone. For example, 640x480 into 800x600 keeps 640x480.
            if (_img.Width > Wide | _img.Height > Tall)
            {
                // When the two ratios are equal, the width branch is taken, and both sides land on
                // their limits.
                if ((double)_img.Width / Wide >= (double)_img.Height / Tall)
                {
                    newWeight = Wide;
                    double divider = (double)_img.Width / Wide;
                    newheight = (int)Math.Round(_img.Height / divider);
                }
                else
                {
                    // Example: 600x1200 into 800x600 gives ratios 0.75 and 2.0. The height is
                    // pinned to 600 and the width becomes 1200 / 2.0 rounded, which is 300.
                    newheight = Tall;
                    double divider = (double)_img.Height / Tall;
                    newWeight = (int)Math.Round(_img.Width / divider);
                }
            }
            else
            {
                newWeight = oldImage.Width;
                newheight = oldImage.Height;
            }

            // This Bitmap constructor redraws the source image at the new size.
            var resizedImage = new Bitmap(_img, newWeight, newheight);
            var g = Graphics.FromImage(resizedImage);
            var encoderP = new EncoderParameters(1);
            var encoderPram = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
            encoderP.Param[0] = encoderPram;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawImage(resizedImage, new Point(0, 0));
            var r = new System.IO.MemoryStream();
            // The bitmap is written to memory as PNG and decoded again. The stream stays open
            // because an image loaded with Image.FromStream keeps reading from it.
            resizedImage.Save(r, ImageFormat.Png);
            var newimage = System.Drawing.Image.FromStream(r);
            return newimage;
        }
            /// <summary>
            /// Suffix that SetRequired adds to and strips from layout captions.
            /// </summary>
            private const string RequiredMark = " *";

        /// <summary>
        /// Marks the editors' captions in the layout as required (a trailing " *") or clears the
        /// mark. ValidateRequired checks the same editors.
        /// </summary>
        public static void SetRequired(DevExpress.XtraLayout.LayoutControl layout, IEnumerable<BaseEdit> editors, bool required = true)
        {
            foreach (BaseEdit editor in editors)
            {
                // A null layout, or an editor not placed in the layout, yields no item, and that
                // editor is skipped.
                var item = layout?.GetItemByControl(editor);
                if (item == null) continue;
                string caption = item.Text ?? "";
                // Any existing mark is removed before the new caption is chosen, so repeated calls
                // never double it. For example, "Name *" becomes "Name", and then "Name *" again
                // when required is true.
                if (caption.EndsWith(RequiredMark)) caption = caption.Substring(0, caption.Length - RequiredMark.Length);
                item.Text = required ? caption + RequiredMark : caption;
            }
        }

        /// <summary>
        /// True when every editor holds a value (hasValue decides, or non-blank text by default).
        /// Each empty editor shows "This field is required" and the first one takes the focus.
        /// </summary>
        public static bool ValidateRequired(DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider provider, DevExpress.XtraLayout.LayoutControl layout, IEnumerable<BaseEdit> editors, Func<BaseEdit, bool> hasValue = null)
        {
            BaseEdit firstMissing = null;
            foreach (BaseEdit editor in editors)
            {
                // By default, EditValue's text is checked, and Text is used only when EditValue is
                // null. A value of "  " counts as missing.
                bool present = hasValue != null ? hasValue(editor) : !string.IsNullOrWhiteSpace(editor.EditValue?.ToString() ?? editor.Text);
                // Setting an empty ErrorText clears any mark left from an earlier check.
                editor.ErrorText = present ? "" : "This field is required";
                if (!present && firstMissing == null) firstMissing = editor;
            }
            // Only the first empty editor in list order takes focus, and the result is true only
            // when none were empty.
            firstMissing?.Focus();
            return firstMissing == null;
        }

        /// <summary>Shows a newly loaded record: the required editors start without error marks.</summary>
        public static void Bind(object record, IEnumerable<BaseEdit> requiredEditors, DevExpress.XtraLayout.LayoutControl layout)
        {
            // Clears every required editor's error mark, so marks from an earlier ValidateRequired
            // run do not carry over to the new record.
            foreach (BaseEdit editor in requiredEditors) editor.ErrorText = "";
        }

        /// <summary>Sets the given editors read-only (or editable again).</summary>
        public static void ReadOnly(DevExpress.XtraLayout.LayoutControl layout, bool readOnly, params BaseEdit[] editors)
        {
            // Applies the same flag to every editor passed in.
            foreach (BaseEdit editor in editors) editor.ReadOnly = readOnly;
        }
            /// <summary>
        /// Gives every user control inside the control, at any depth, the theme's background
        /// (as UserControlBackgroundChanger does for one control).
        /// </summary>
        public static void ReccursiveColorChanger(Control ctl)
        {
            // Recurses into every child, including the children of user controls. The control
            // passed in is never recolored itself, only the user controls beneath it.
            foreach (Control c in ctl.Controls)
            {
                if (c is UserControl userControl) UserControlBackgroundChanger(userControl);
                ReccursiveColorChanger(c);
            }
        }
            /// <summary>Loads the drop-down sorted on its first column; with no key member the chosen object itself is the value.</summary>
        public static void LoadDevExpressDropDownProperties(LookUpEdit cbo, IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columns, string keyMember = null, string displayMember = null)
            => LoadDevExpressDropDownProperties(cbo, datalist, columns, keyMember, displayMember, 0);

        /// <summary>Loads the repository drop-down sorted on its first column.</summary>
        public static void LoadDevExpressRepositoryLookUpEdit(RepositoryItemLookUpEdit cbo, IEnumerable<object> datalist, DevExpress.XtraEditors.Controls.LookUpColumnInfo[] columns, string keyMember = null, string displayMember = null)
            => LoadDevExpressRepositoryLookUpEdit(cbo, datalist, columns, keyMember, displayMember, 0);
    }
}
