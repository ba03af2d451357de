/*
 * Fills a dashboard of bookings, sales, backlog, client-meeting counts and product-mix trees when
 * the control loads. The load handler first reads a fiscal start month from globalsettings and
 * derives the current fiscal year's start, the start of the current fiscal quarter, and the same
 * windows one year back, all as M/d/yyyy strings. It then reuses one SqlCommand for a long run of
 * stored-procedure calls, each prepared by SetProcedureCall, and writes the formatted scalar
 * results into labels. For the two trees it adds one root node per period in the fixed order
 * month, quarter, year, then adds per-product children under Nodes[0], Nodes[1] and Nodes[2], so
 * that order must be kept.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class MyTotals
    {
        /// <summary>
        /// The Load handler is attached before InitializeComponent runs, and the control is docked
        /// to fill its parent afterwards, so it stretches to whatever container hosts it.
        /// </summary>
        public MyTotals()
        {
            Load += MyTotals_Load;

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            Dock = System.Windows.Forms.DockStyle.Fill;
        }

        public int UseStartMonth;
        /// <summary>
        /// Fiscal start month, 1 to 12, set during load: the globalsettings value when it is
        /// positive, otherwise 1 (a calendar year).
        /// </summary>
        public short StartMonth;
        /// <summary>
        /// Fiscal start month minus the current month; a value below 1 means the fiscal year
        /// started in the current calendar year.
        /// </summary>
        public short holdMonthCalc;
        /// <summary>
        /// Calendar year in which the current fiscal year began.
        /// </summary>
        public short yeardate;

        private static void SetProcedureCall(System.Data.SqlClient.SqlCommand command, string procedureName, params object[] values)
        {
            command.Parameters.Clear();
            var names = new string[values.Length];
            for (int index = 0; index < values.Length; index++)
            {
                names[index] = "@p" + index;
                command.Parameters.AddWithValue(names[index], values[index] ?? string.Empty);
            }

            command.CommandText = procedureName + " " + string.Join(",", names);
        }

        /// <summary>
        /// Runs every query in a fixed order and fills the labels and trees once; nothing here
        /// clears the trees first, so each run appends its nodes.
        /// </summary>
        private void MyTotals_Load(object sender, EventArgs e)
        {
            // Both connections use the connection string in Functions.ADONet; this one is created
            // before the try so the finally block can always dispose it.
            var sqlconn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlConnection sqlconn4 = null;
            try
            {
            // This single command is shared by every query below; SetProcedureCall overwrites its
            // text and parameters before each execution.
            var mySQLcmd = new System.Data.SqlClient.SqlCommand();
            mySQLcmd.Connection = sqlconn;
            sqlconn.Open();

            // One reader variable is reused for each tree section and closed before the next
            // execute, since a connection carries only one open reader unless multiple active
            // result sets are enabled.
            var mySQLrdr = default(System.Data.SqlClient.SqlDataReader);

            sqlconn4 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var mySQLcmd4 = new System.Data.SqlClient.SqlCommand();
            mySQLcmd4.Connection = sqlconn4;
            sqlconn4.Open();

            var myvalue = default(string);
            // Holds the total of the tree section being built; the per-product percentages divide
            // by it, and it is reset for every section.
            var thetotal = default(float);

            // isnull turns a null column into 0; if the table has no row at all, ExecuteScalar
            // returns null and Conversions.ToShort turns that into 0 too, which leads to the
            // calendar-year branch.
            mySQLcmd.CommandText = "Select isnull(FiscalMonthNumber,0) from globalsettings";
            var checkfiscalmonth = Conversions.ToShort(mySQLcmd.ExecuteScalar());
            if (checkfiscalmonth > 0)
            {
                StartMonth = checkfiscalmonth;

                // Example: start month 7 in March gives 7 - 3 = 4, so the fiscal year began last
                // July and yeardate is the previous year; in September 7 - 9 = -2, and in July the
                // result is 0, both giving the current year.
                holdMonthCalc = (short)(StartMonth - DateAndTime.Month(DateTime.Now));
                if (holdMonthCalc < 1)
                {
                    yeardate = (short)DateAndTime.Year(DateTime.Now);
                }
                else
                {
                    yeardate = (short)(DateAndTime.Year(DateTime.Now) - 1);
                }
            }
            else
            {
                StartMonth = 1;
                yeardate = (short)DateAndTime.Year(DateTime.Now);
            }


            var lblvar11 = default(string);
            var lblvar12 = default(string);
            var lblvar13 = default(string);
            var lblvar121 = default(string);

            // Counts month boundaries crossed from the fiscal start to today, normally 0 to 11.
            // Example: fiscal start 7/1/2023 and today 3/15/2024 gives 8, which selects the
            // 6-month branch below.
            var checkdiff = (int)DateAndTime.DateDiff("m", StartMonth + "/1/" + yeardate, DateTime.Now,
                FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);

            // Start of the current fiscal year, used for the year-to-date goal, meetings and
            // product-mix windows.
            var firstday = StartMonth + "/1/" + yeardate;
            // This is the fiscal start month one fiscal year back, taken from yeardate.
            var firstdaylly = StartMonth + "/1/" + (yeardate - 1);

            // Today's date one year back as M/d/yyyy; AddYears turns Feb 29 into Feb 28. It ends
            // every last-year quarter window.
            var ytdenddate = DateAndTime.Month(DateTime.Now.AddYears(-1)) + "/" + DateAndTime.Day(DateTime.Now.AddYears(-1)) + "/" + DateAndTime.Year(DateTime.Now.AddYears(-1));

            // Each branch sets the current fiscal quarter's start (lblvar11) and today (lblvar12)
            // for this year, and the same quarter start a year earlier (lblvar121) with ytdenddate
            // (lblvar13) for last year. For any count outside 0 to 11 they stay null and
            // SetProcedureCall passes empty strings.
            switch (checkdiff)
            {
                case 0:
                case 1:
                case 2:
                    // First fiscal quarter: the quarter starts on the fiscal start date itself.
                    lblvar11 = StartMonth + "/1/" + yeardate;
                    lblvar12 = DateAndTime.Month(DateTime.Now) + "/" + DateAndTime.Day(DateTime.Now) + "/" + DateAndTime.Year(DateTime.Now);

                    lblvar121 = StartMonth + "/1/" + (yeardate - 1);
                    lblvar13 = ytdenddate;
                    break;
                case 3:
                case 4:
                case 5:
                    // Second quarter: fiscal start plus 3 months, e.g. 7/1/2023 becomes 10/1/2023,
                    // formatted by Conversions.ToString rather than as M/d/yyyy.
                    lblvar11 = Conversions.ToString(DateAndTime.DateAdd("m", 3d, StartMonth + "/1/" + yeardate));
                    lblvar12 = DateAndTime.Month(DateTime.Now) + "/" + DateAndTime.Day(DateTime.Now) + "/" + DateAndTime.Year(DateTime.Now);

                    lblvar121 = Conversions.ToString(DateAndTime.DateAdd("m", 3d, StartMonth + "/1/" + (yeardate - 1)));
                    lblvar13 = ytdenddate;
                    break;
                case 6:
                case 7:
                case 8:
                    // Third quarter: fiscal start plus 6 months, e.g. 7/1/2023 becomes 1/1/2024,
                    // matching the count of 8 in the example above.
                    lblvar11 = Conversions.ToString(DateAndTime.DateAdd("m", 6d, StartMonth + "/1/" + yeardate));
                    lblvar12 = DateAndTime.Month(DateTime.Now) + "/" + DateAndTime.Day(DateTime.Now) + "/" + DateAndTime.Year(DateTime.Now);

                    lblvar121 = Conversions.ToString(DateAndTime.DateAdd("m", 6d, StartMonth + "/1/" + (yeardate - 1)));
                    lblvar13 = ytdenddate;
                    break;
                case 9:
                case 10:
                case 11:
                    // Fourth quarter: fiscal start plus 9 months.
                    lblvar11 = Conversions.ToString(DateAndTime.DateAdd("m", 9d, StartMonth + "/1/" + yeardate));

                    lblvar12 = DateAndTime.Month(DateTime.Now) + "/" + DateAndTime.Day(DateTime.Now) + "/" + DateAndTime.Year(DateTime.Now);

                    lblvar121 = Conversions.ToString(DateAndTime.DateAdd("m", 9d, StartMonth + "/1/" + (yeardate - 1)));

                    lblvar13 = ytdenddate;
                    break;
            }

            // Current backlog
            SetProcedureCall(mySQLcmd, "LoadCurrentBacklog", Functions.UserID);
            // The backlog scalar is shown as currency and is not compared with any goal.
            Label37.Text = Conversions.ToString(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));

            // This Year - MTD Totals
            SetProcedureCall(mySQLcmd, "LoadMTDGoal", Functions.UserID);
            // The goal scalar is formatted as currency text and converted back to a number;
            // thegoal is reused by every goal section that follows.
            var thegoal = (float)Conversions.ToDouble(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));
            SetProcedureCall(mySQLcmd, "LoadMTDTotalsV7", Functions.UserID);
            // A null scalar converts to 0 here, so a missing total shows as zero currency.
            var theactual = Conversions.ToDecimal(mySQLcmd.ExecuteScalar());
            // The percentage is added only for a positive goal, which also avoids dividing by
            // zero. Example: actual 45,000 against goal 60,000 shows "(75.00%)".
            if (thegoal > 0f)
            {
                Label24.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal) + "  (" + Strings.FormatNumber((float)theactual / thegoal * 100f, 2) + "%)";
            }
            else
            {
                Label24.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal);
            }

            // This Year - QTD Totals
            SetProcedureCall(mySQLcmd, "LoadQtrGoal", Functions.UserID, lblvar11, lblvar12);
            // The quarter goal call above passes this year's quarter window, lblvar11 to lblvar12.
            thegoal = (float)Conversions.ToDouble(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));
            // The quarter totals take the same window as their goal, so the percentage compares
            // like periods.
            SetProcedureCall(mySQLcmd, "LoadQtrTotalsV7", Functions.UserID, lblvar11, lblvar12);
            theactual = Conversions.ToDecimal(mySQLcmd.ExecuteScalar());
            if (thegoal > 0f)
            {
                Label23.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal) + "  (" + Strings.FormatNumber((float)theactual / thegoal * 100f, 2) + "%)";
            }
            else
            {
                Label23.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal);
            }

            // This Year - YTD Totals
            SetProcedureCall(mySQLcmd, "LoadYTDGoal", Functions.UserID, firstday,
                Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, 364d, Conversions.ToDate(firstday))));
            // The goal call above spans firstday through 364 days later, e.g. 7/1/2022 to
            // 6/30/2023, while the year-to-date total takes only the user id.
            thegoal = (float)Conversions.ToDouble(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));
            SetProcedureCall(mySQLcmd, "LoadYTDTotalsV7", Functions.UserID);
            theactual = Conversions.ToDecimal(mySQLcmd.ExecuteScalar());
            if (thegoal > 0f)
            {
                Label22.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal) + "  (" + Strings.FormatNumber((float)theactual / thegoal * 100f, 2) + "%)";
            }
            else
            {
                Label22.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal);
            }

            // This Year - Sales Totals
            SetProcedureCall(mySQLcmd, "LoadMTDTotalSalesV7", Functions.UserID);
            Label30.Text = Strings.FormatCurrency(mySQLcmd.ExecuteScalar());

            // Quarter sales use the same this-year quarter window as the quarter bookings.
            SetProcedureCall(mySQLcmd, "LoadQtrTotalSalesV7", Functions.UserID, lblvar11, lblvar12);
            Label29.Text = Strings.FormatCurrency(mySQLcmd.ExecuteScalar());

            SetProcedureCall(mySQLcmd, "LoadYTDTotalSalesV7", Functions.UserID);
            Label28.Text = Strings.FormatCurrency(mySQLcmd.ExecuteScalar());

            // Last Year - MTD Totals
            SetProcedureCall(mySQLcmd, "LoadMTDGoalLastYear", Functions.UserID);
            thegoal = (float)Conversions.ToDouble(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));
            SetProcedureCall(mySQLcmd, "LoadMTDTotalsLastYearV7", Functions.UserID);
            theactual = Conversions.ToDecimal(mySQLcmd.ExecuteScalar());
            if (thegoal > 0f)
            {
                mtdBookingsLastYear.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal) + "  (" + Strings.FormatNumber((float)theactual / thegoal * 100f, 2) + "%)";
            }
            else
            {
                mtdBookingsLastYear.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal);
            }

            // Last Year - QTD Totals
            SetProcedureCall(mySQLcmd, "LoadQtrGoal", Functions.UserID, lblvar121, lblvar13);
            // The goal call above uses the same procedure as this year's quarter, with last year's
            // window lblvar121 to lblvar13.
            thegoal = (float)Conversions.ToDouble(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));
            // Last year's quarter totals reuse the this-year procedure; only the date arguments
            // move the window back a year.
            SetProcedureCall(mySQLcmd, "LoadQtrTotalsV7", Functions.UserID, lblvar121, lblvar13);
            theactual = Conversions.ToDecimal(mySQLcmd.ExecuteScalar());
            if (thegoal > 0f)
            {
                Label20.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal) + "  (" + Strings.FormatNumber((float)theactual / thegoal * 100f, 2) + "%)";
            }
            else
            {
                Label20.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal);
            }

            // Last Year - YTD Totals
            SetProcedureCall(mySQLcmd, "LoadYTDGoal", Functions.UserID, Conversions.ToString(Conversions.ToDate(firstdaylly)), Conversions.ToString(Conversions.ToDate(ytdenddate)));
            // The goal call above re-parses firstdaylly and ytdenddate and formats them again,
            // giving last year's fiscal start up to today's date one year back.
            thegoal = (float)Conversions.ToDouble(Strings.FormatCurrency(mySQLcmd.ExecuteScalar()));
            SetProcedureCall(mySQLcmd, "LoadYTDTotalsLastYearV7", Functions.UserID);
            theactual = Conversions.ToDecimal(mySQLcmd.ExecuteScalar());
            if (thegoal > 0f)
            {
                Label19.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal) + "  (" + Strings.FormatNumber((float)theactual / thegoal * 100f, 2) + "%)";
            }
            else
            {
                Label19.Text = Strings.FormatCurrency(theactual) + "   Goal: " + Strings.FormatCurrency(thegoal);
            }

            // Last Year - Sales Totals
            SetProcedureCall(mySQLcmd, "LoadMTDTotalSalesLastYearV7", Functions.UserID);
            Label27.Text = Strings.FormatCurrency(mySQLcmd.ExecuteScalar());

            // Last year's quarter sales reuse the this-year procedure with last year's quarter
            // window.
            SetProcedureCall(mySQLcmd, "LoadQtrTotalSalesV7", Functions.UserID, lblvar121, lblvar13);
            Label26.Text = Strings.FormatCurrency(mySQLcmd.ExecuteScalar());

            SetProcedureCall(mySQLcmd, "LoadYTDTotalSalesLastYearV7", Functions.UserID);
            Label25.Text = Strings.FormatCurrency(mySQLcmd.ExecuteScalar());

            // Client Meetings

            // This Year

            SetProcedureCall(mySQLcmd, "LoadMTDClientMeetings2", Functions.UserID);
            Label36.Text = Conversions.ToString(mySQLcmd.ExecuteScalar());

            // Quarter meetings pass only the quarter start date.
            SetProcedureCall(mySQLcmd, "LoadQTDClientMeetings3", Functions.UserID, lblvar11);
            Label35.Text = Conversions.ToString(mySQLcmd.ExecuteScalar());

            // The same procedure, given the fiscal-year start instead, supplies the year-to-date
            // meeting count.
            SetProcedureCall(mySQLcmd, "LoadQTDClientMeetings3", Functions.UserID, firstday);
            Label34.Text = Conversions.ToString(mySQLcmd.ExecuteScalar());


            // Last Year
            SetProcedureCall(mySQLcmd, "LoadMTDClientMeetingsLastYear2", Functions.UserID);
            Label33.Text = Conversions.ToString(mySQLcmd.ExecuteScalar());

            SetProcedureCall(mySQLcmd, "LoadQTDClientMeetingsLastYear3", Functions.UserID, lblvar121, lblvar13);
            Label32.Text = Conversions.ToString(mySQLcmd.ExecuteScalar());

            // Last year's year-to-date meetings cover the whole previous fiscal year, from
            // firstday minus one year to the day before firstday. Example: firstday 7/1/2023 gives
            // 7/1/2022 to 6/30/2023.
            SetProcedureCall(mySQLcmd, "LoadQTDClientMeetingsLastYear3", Functions.UserID,
                                   Conversions.ToString(DateAndTime.DateAdd(DateInterval.Year, -1d,
                                       Conversions.ToDate(firstday))),
                                   Conversions.ToString(DateAndTime.DateAdd(DateInterval.Day, -1d,
                                       Conversions.ToDate(firstday))));
            Label31.Text = Conversions.ToString(mySQLcmd.ExecuteScalar());

            // Last Year - MTD Totals
            SetProcedureCall(mySQLcmd, "LoadMTDBookingProductTotalsLastYearV7", Functions.UserID);
            // The first column of the first row is the month total. When no row comes back a zero
            // root is still added, so TreeView1.Nodes[0] exists for the child loop below.
            mySQLrdr = mySQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            if (mySQLrdr.Read())
            {
                thetotal = Conversions.ToSingle(mySQLrdr[0]);
                var myNode = TreeView1.Nodes.Add();
                myNode.Text = "Month To Date - " + Strings.FormatCurrency(mySQLrdr[0]);
            }
            else
            {
                thetotal = 0f;
                var myNode = TreeView1.Nodes.Add();
                myNode.Text = "Month To Date = " + Strings.FormatCurrency(0);
            }

            mySQLrdr.Close();
            // Each row supplies ProductType and an amount in column 1, shown with its share of
            // thetotal. Example: 12,500 of 50,000 gives "ProductType - $12,500.00 (25.00%)". When
            // thetotal is 0, rows are read but no children are added.
            SetProcedureCall(mySQLcmd, "LoadMTDBookingProductTotalsByProductLastYearV7", Functions.UserID);
            mySQLrdr = mySQLcmd.ExecuteReader();
            while (mySQLrdr.Read())
            {
                if (thetotal > 0f)
                {
                    var myNode = default(Infragistics.Win.UltraWinTree.UltraTreeNode);
                    myNode = TreeView1.Nodes[0].Nodes.Add();
                    myNode.Text =
                        Conversions.ToString(Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(mySQLrdr["ProductType"], " - "),
                                        Strings.FormatCurrency(mySQLrdr[1])), " ("),
                                Strings.FormatNumber(Operators.MultiplyObject(
                                    Operators.DivideObject(mySQLrdr[1], thetotal), 100), 2)), "%)"));
                }
            }

            mySQLrdr.Close();

            // Last year's quarter root uses last year's quarter window; it is the second root
            // added, so its children go under Nodes[1].
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsV7", Functions.UserID, lblvar121, lblvar13);
            mySQLrdr = mySQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            if (mySQLrdr.Read())
            {
                thetotal = Conversions.ToSingle(mySQLrdr[0]);
                var myNode = TreeView1.Nodes.Add();
                myNode.Text = "Qtr To Date - " + Strings.FormatCurrency(mySQLrdr[0]);
            }
            else
            {
                thetotal = 0f;
                var myNode = TreeView1.Nodes.Add();
                myNode.Text = "Qtr To Date - " + Strings.FormatCurrency(0);
            }

            mySQLrdr.Close();
            // Per-product rows for the same window as the quarter total, so the percentages share
            // its base.
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsByProductV7", Functions.UserID, lblvar121, lblvar13);
            mySQLrdr = mySQLcmd.ExecuteReader();
            while (mySQLrdr.Read())
            {
                if (thetotal > 0f)
                {
                    var myNode = default(Infragistics.Win.UltraWinTree.UltraTreeNode);
                    myNode = TreeView1.Nodes[1].Nodes.Add();
                    myNode.Text =
                        Conversions.ToString(
                            Operators.ConcatenateObject(Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(mySQLrdr["ProductType"], " - "),
                                        Strings.FormatCurrency(mySQLrdr[1])), " ("),
                                Strings.FormatNumber(Operators.MultiplyObject(
                                    Operators.DivideObject(mySQLrdr[1], thetotal), 100), 2)), "%)"));
                }
            }

            mySQLrdr.Close();

            // Last year's year-to-date total runs from firstday minus one year to now minus one
            // year. Example: firstday 7/1/2023 and today 3/15/2024 give 7/1/2022 to 3/15/2023.
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsV7", Functions.UserID, Conversions.ToString(DateAndTime.DateAdd(DateInterval.Year, -1d, Conversions.ToDate(firstday))), Conversions.ToString(DateAndTime.DateAdd(DateInterval.Year, -1d, DateTime.Now)));
            mySQLrdr = mySQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            if (mySQLrdr.Read())
            {
                thetotal = Conversions.ToSingle(mySQLrdr[0]);
                var myNode = TreeView1.Nodes.Add();
                myNode.Text = "Year To Date - " + Strings.FormatCurrency(mySQLrdr[0]);
            }
            else
            {
                thetotal = 0f;
                var myNode = TreeView1.Nodes.Add();
                myNode.Text = "Year To Date - " + Strings.FormatCurrency(0);
            }

            mySQLrdr.Close();
            // The same window as the total above; each row's text is built first and then attached
            // under the third root, Nodes[2].
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsByProductV7", Functions.UserID, Conversions.ToString(DateAndTime.DateAdd(DateInterval.Year, -1d, Conversions.ToDate(firstday))), Conversions.ToString(DateAndTime.DateAdd(DateInterval.Year, -1d, DateTime.Now)));
            mySQLrdr = mySQLcmd.ExecuteReader();
            while (mySQLrdr.Read())
            {
                if (thetotal > 0f)
                {
                    myvalue =
                        Conversions.ToString(Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(mySQLrdr["ProductType"], " - "),
                                        Strings.FormatCurrency(mySQLrdr[1])), " ("),
                                Strings.FormatNumber(Operators.MultiplyObject(
                                    Operators.DivideObject(mySQLrdr[1], thetotal), 100), 2)), "%)"));
                    var myNode = TreeView1.Nodes[2].Nodes.Add();
                    myNode.Text = myvalue;
                }
            }

            mySQLrdr.Close();

            // This Year - MTD Totals
            SetProcedureCall(mySQLcmd, "LoadMTDBookingProductTotalsV7", Functions.UserID);
            // TreeView2 repeats the same three-root pattern for this year, starting with the month
            // total at Nodes[0].
            mySQLrdr = mySQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            if (mySQLrdr.Read())
            {
                thetotal = Conversions.ToSingle(mySQLrdr[0]);
                var myNode = TreeView2.Nodes.Add();
                myNode.Text = "Month To Date - " + Strings.FormatCurrency(mySQLrdr[0]);
            }
            else
            {
                thetotal = 0f;
                var myNode = TreeView2.Nodes.Add();
                myNode.Text = "Month To Date - " + Strings.FormatCurrency(0);
            }

            mySQLrdr.Close();
            // Month children are added only when the month total above is positive.
            SetProcedureCall(mySQLcmd, "LoadMTDBookingProductTotalsByProductV7", Functions.UserID);
            mySQLrdr = mySQLcmd.ExecuteReader();
            while (mySQLrdr.Read())
            {
                if (thetotal > 0f)
                {
                    var myNode = default(Infragistics.Win.UltraWinTree.UltraTreeNode);
                    myNode = TreeView2.Nodes[0].Nodes.Add();
                    myNode.Text =
                        Conversions.ToString(
                            Operators.ConcatenateObject(Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(mySQLrdr["ProductType"], " - "),
                                        Strings.FormatCurrency(mySQLrdr[1])), " ("),
                                Strings.FormatNumber(Operators.MultiplyObject(
                                    Operators.DivideObject(mySQLrdr[1], thetotal), 100), 2)), "%)"));
                }
            }

            mySQLrdr.Close();

            // This Year - QTD Totals
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsV7", Functions.UserID, lblvar11, lblvar12);
            // The this-year quarter total calls the same procedure as last year's tree, with this
            // year's window lblvar11 to lblvar12; the dates alone decide the period.
            mySQLrdr = mySQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            if (mySQLrdr.Read())
            {
                thetotal = Conversions.ToSingle(mySQLrdr[0]);
                var myNode = TreeView2.Nodes.Add();
                myNode.Text = "Qtr To Date - " + Strings.FormatCurrency(mySQLrdr[0]);
            }
            else
            {
                thetotal = 0f;
                var myNode = TreeView2.Nodes.Add();
                myNode.Text = "Qtr To Date - " + Strings.FormatCurrency(0);
            }

            mySQLrdr.Close();
            // The children take the same window as the quarter root, so the shares are relative to
            // that total.
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsByProductV7", Functions.UserID, lblvar11, lblvar12);
            mySQLrdr = mySQLcmd.ExecuteReader();
            while (mySQLrdr.Read())
            {
                if (thetotal > 0f)
                {
                    var myNode = default(Infragistics.Win.UltraWinTree.UltraTreeNode);
                    myNode = TreeView2.Nodes[1].Nodes.Add();
                    myNode.Text =
                        Conversions.ToString(Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(mySQLrdr["ProductType"], " - "),
                                        Strings.FormatCurrency(mySQLrdr[1])), " ("),
                                Strings.FormatNumber(Operators.MultiplyObject(
                                    Operators.DivideObject(mySQLrdr[1], thetotal), 100), 2)), "%)"));
                }
            }

            mySQLrdr.Close();

            // This Year - YTD Totals
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsV7", Functions.UserID, firstday, Conversions.ToString(DateTime.Now));
            // The this-year year-to-date call above runs from firstday to the current date and
            // time, formatted by Conversions.ToString.
            mySQLrdr = mySQLcmd.ExecuteReader(System.Data.CommandBehavior.SingleResult);
            if (mySQLrdr.Read())
            {
                thetotal = Conversions.ToSingle(mySQLrdr[0]);
                var myNode = TreeView2.Nodes.Add();
                myNode.Text = "Year To Date - " + Strings.FormatCurrency(mySQLrdr[0]);
            }
            else
            {
                thetotal = 0f;
                var myNode = TreeView2.Nodes.Add();
                myNode.Text = "Year To Date - " + Strings.FormatCurrency(0);
            }

            mySQLrdr.Close();

            // Same window as the year total; the children go under the third root, Nodes[2].
            SetProcedureCall(mySQLcmd, "LoadQTDLastYearBookingProductTotalsByProductV7", Functions.UserID, firstday, Conversions.ToString(DateTime.Now));
            mySQLrdr = mySQLcmd.ExecuteReader();
            while (mySQLrdr.Read())
            {
                if (thetotal > 0f)
                {
                    var myNode = default(Infragistics.Win.UltraWinTree.UltraTreeNode);
                    myvalue =
                        Conversions.ToString(Operators.ConcatenateObject(
                            Operators.ConcatenateObject(
                                Operators.ConcatenateObject(
                                    Operators.ConcatenateObject(
                                        Operators.ConcatenateObject(mySQLrdr["ProductType"], " - "),
                                        Strings.FormatCurrency(mySQLrdr[1])), " ("),
                                Strings.FormatNumber(Operators.MultiplyObject(
                                    Operators.DivideObject(mySQLrdr[1], thetotal), 100), 2)), "%)"));
                    myNode = TreeView2.Nodes[2].Nodes.Add();
                    myNode.Text = myvalue;
                }
            }

            mySQLrdr.Close();
            }
            finally
            {
                // sqlconn4 is assigned only inside the try, so it is still null if an earlier step
                // throws; the check keeps the cleanup from failing in that case.
                if (sqlconn4 != null)
                {
                    sqlconn4.Dispose();
                }

                // sqlconn was created before the try, so it is always non-null here and is
                // disposed whether or not a query failed.
                sqlconn.Dispose();
            }
        }
    }
}
