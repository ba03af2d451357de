#pragma warning disable IDE1006
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabbedMdi;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
#pragma warning restore IDE1006

namespace mirevik
{
    /// <summary>
    /// Static handlers for desktop menu commands. Each sets the wait cursor while it builds windows
    /// and puts the default cursor back at the end; if something throws, the default cursor is not
    /// restored.
    /// </summary>
    static class NewMenuStuff
    {
        public static void ReviewEmployees()
        {
#pragma warning disable IDE0059
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Only one review window is allowed. A new one is created only when no window of this
            // type is already open.
            if (subs.CheckIfSingletonWindow(typeof(EmployeeReviews).ToString()) == false)
            {
                var NewEmpReviews = new EmployeeReviews();
                subs.AddNewMDIWindow(NewEmpReviews);
                // The window must already be in the MDI host before its employee list loads and
                // the form is disabled.
                NewEmpReviews.LoadEmployeesforReview();
                NewEmpReviews.DisableForm();
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
#pragma warning restore IDE0059
        }

        /// <summary>
        /// Closes every MDI child except the day planner. The planner is recognised only by its
        /// exact window caption, so renaming that caption means it gets closed too.
        /// </summary>
        public static void CloseAllWindows()
        {
#pragma warning disable IDE0059
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // close all windows except 1dp
            if (Functions.ShowExplorer.UltraTabbedMdiManager1.TabGroups.Count > 0)
            {
                MdiTab CurrentTab;
                foreach (Form f in Functions.ShowExplorer.MdiChildren)
                {
                    CurrentTab = Functions.ShowExplorer.UltraTabbedMdiManager1.TabFromForm(f);
                    // TabFromForm is used without a null check. This assumes every MDI child is
                    // managed by the tabbed MDI manager.
                    if (CurrentTab.Form.Text is not "e-manage | ONE Day Planner")
                    {
                        CurrentTab.Close();
                    }
                }
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
#pragma warning restore IDE0059
        }

        public static void OpenTimeClock()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Pumps pending messages so the wait cursor and any queued repaints show before the
            // window is built.
            Application.DoEvents();

            if (subs.CheckIfSingletonWindow(typeof(EmployeeTimeClock).ToString()) == false)
            {
                var NewEmployeeTimeClock = new EmployeeTimeClock();
                subs.AddNewMDIWindow(NewEmployeeTimeClock);
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This is not a singleton. Every call opens another issuance tool window.
        /// </summary>
        public static void IssueInvToJobs()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            var NewInventoryIssuance = new InventoryIssuance();
            subs.AddDXToolWindow(NewInventoryIssuance, "Issue Inventory To Project");

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens one installation calendar for each distinct calendar the user has switched on,
        /// then re-checks the items saved for that calendar. If there are none, it opens calendar
        /// configuration instead.
        /// </summary>
        public static void OpenInstallationCalendar()
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            var cnSQL = new SqlConnection(Functions.ADONet);
            var cmdSQL = new SqlCommand { Connection = cnSQL };

            cnSQL.Open();

            SqlDataReader IRSQL;

            bool HasCalendar = false;
            // A second connection is needed because the outer reader keeps the first one busy
            // until the loop ends.
            var cnSQL2 = new SqlConnection(Functions.ADONet);
            var cmdSQL2 = new SqlCommand { Connection = cnSQL2 };

            cnSQL2.Open();

            cmdSQL.CommandText = "Select Distinct Count(Calendar) from UserImpView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar is not null";

            SqlDataReader IRSQL2;
            // This count is read but nothing else in this method uses it.
            var iCals = Conversions.ToShort(cmdSQL.ExecuteScalar());

            // A null division becomes 1, so column 1 is always an integer division ID.
            cmdSQL.CommandText = "Select Distinct Calendar, isnull(CorporateDivisionID,1) from UserImpView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar is not null order by Calendar";

            IRSQL = cmdSQL.ExecuteReader();

            while (IRSQL.Read())
            {
                // If one calendar fails, the error is shown and the loop moves on to the next
                // calendar.
                try
                {
                    var MainCal = new InstallCalendarv7(Conversions.ToInteger(IRSQL[1]));
                    var tabText = new jalvoTec.Repositories.EMInstallCalendarConfigurationRepository(new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                        .GetCalTabDisplayText(Convert.ToInt16(IRSQL[0]), Convert.ToInt32(IRSQL[1]));
                    // The saved tab text is applied only when it is not empty, so an empty value
                    // keeps the default description.
                    if (!string.IsNullOrEmpty(tabText)) MainCal.AccessibleDescription = tabText;
                    subs.AddNewMDIWindow(MainCal);
                    Application.DoEvents();
                    // The items are checked while Tag is 0, and ReloadCalendar runs only after all
                    // of them are checked.
                    MainCal.Tag = 0;

                    cmdSQL2.CommandText = "Select * from userimpView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar = @Calendar";
                    cmdSQL2.Parameters.Clear();
                    // Parameters are cleared because the same command is reused for every
                    // calendar.
                    cmdSQL2.Parameters.AddWithValue("@Calendar", IRSQL["Calendar"]);

                    IRSQL2 = cmdSQL2.ExecuteReader();

                    while (IRSQL2.Read())
                    {
                        foreach (var LVI1 in MainCal.ListViewEx2.Items)
                        {
                            // The stored item is null-safe through the concat with an empty
                            // string, and trailing spaces are ignored on both sides. For example,
                            // "Crew A  " matches "Crew A".
                            if ((Strings.RTrim(LVI1.Text) ?? "") == (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(IRSQL2["DropDownListItem"], ""))) ?? ""))
                            {
                                LVI1.CheckState = CheckState.Checked;
                                break;
                            }
                        }
                    }

                    IRSQL2.Close();
                    MainCal.ReloadCalendar();

                    HasCalendar = true;

                    MainCal.LoadTBS();
                    // The selection handler is attached only after LoadTBS, so filling the combo
                    // box does not fire it.
                    MainCal.TextComboBox2.SelectionChanged += new EventHandler(MainCal.TextComboBox2_SelectedIndexChanged);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message + "\n" + ex.StackTrace, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Application.DoEvents();
            }

            IRSQL.Close();
            cnSQL2.Close();
            cnSQL.Close();

            if (HasCalendar == false)
            {
                var NewCalendarConfiguration = new CalendarConfiguration(null);
                subs.AddDXToolWindow(NewCalendarConfiguration, "Calendar Configuration");
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Both arguments are unused here. The method behaves like the installation version, but it
        /// reads UserServiceView and has no per-calendar error handling.
        /// </summary>
        public static void OpenServiceCalendar(int ServiceTicketID, string TicketType)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();

            var cnSQL = new SqlConnection(Functions.ADONet);
            var cmdSQL = new SqlCommand { Connection = cnSQL };

            cnSQL.Open();

            SqlDataReader IRSQL;

            bool HasCalendar = false;
            var cnSQL2 = new SqlConnection(Functions.ADONet);
            var cmdSQL2 = new SqlCommand { Connection = cnSQL2 };

            cnSQL2.Open();

            cmdSQL.CommandText = "Select Distinct Calendar, isnull(CorporateDivisionID,1) from UserServiceView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar is not null order by Calendar";

            IRSQL = cmdSQL.ExecuteReader();

            while (IRSQL.Read())
            {
                // A null division again becomes 1.
                var NewCal = new ServiceScheduleV7(Conversions.ToInteger(IRSQL[1]));
                subs.AddNewMDIWindow(NewCal);
                NewCal.Tag = 0;

                cmdSQL2.CommandText = "Select * from userServiceView where userid = " + Functions.UserID.ToString() + " and onoff = 1 and calendar = @Calendar";
                cmdSQL2.Parameters.Clear();
                cmdSQL2.Parameters.AddWithValue("@Calendar", IRSQL["Calendar"]);

                SqlDataReader IRSQL2;
                IRSQL2 = cmdSQL2.ExecuteReader();

                while (IRSQL2.Read())
                {
                    foreach (var LVI1 in NewCal.ListViewEx2.Items)
                    {
                        if ((Strings.RTrim(LVI1.Text) ?? "") == (Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(IRSQL2["DropDownListItem"], ""))) ?? ""))
                        {
                            LVI1.CheckState = CheckState.Checked;
                            break;
                        }
                    }
                }

                IRSQL2.Close();
                NewCal.ReloadCalendar();

                HasCalendar = true;

                NewCal.LoadTBS();
            }

            IRSQL.Close();
            cnSQL2.Close();
            cnSQL.Close();

            if (HasCalendar == false)
            {
                // With no active service calendar, the filter configuration opens so the user can
                // set one up.
                var NewServiceCalendarFilter = new ServiceCalendarFilter();
                subs.AddV7ToolWindow(NewServiceCalendarFilter, "Service Calendar Filter Configuration");
            }

            System.Windows.Forms.Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Opens a new browser window on every call and navigates to t once it has been added to
        /// the MDI host.
        /// </summary>
        public static void OpenBrowser(string t)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            Application.DoEvents();

            var NewBrowser = new iBrowser();

            subs.AddNewMDIWindow(NewBrowser);
            NewBrowser.IENav(t);

            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Runs the action of one of the explorer window's menu or toolbar buttons (keys holding "mnu", "btn", "tbi" or
        /// "MenuItem"), by its key. Neither the explorer's menu designer (its tools) nor the table of key actions is in
        /// this snapshot, so no key's action is known here: the user is told the item has no action.
        /// </summary>
        public static void ProcessItemClick(Infragistics.Win.UltraWinToolbars.ButtonTool tool)
        {
            if (tool == null) return;
            string caption = tool.SharedProps?.Caption;
            XtraMessageBox.Show($"The menu item '{(string.IsNullOrEmpty(caption) ? tool.Key : caption)}' ({tool.Key}) has no action in this build.", "Menu");
        }
    }
}
