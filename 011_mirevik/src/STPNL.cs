/*
 * Shows a profit-and-loss breakdown for the service ticket whose ID is passed to the constructor.
 * The constructor places five GridTemplate hosts and a ctlCostGrid into their panels, then calls
 * LoadProfit, LoadInternalCostGrid and Costing.ReloadCostingGrid. LoadProfit reads one summary row
 * from PNLServiceTicketV7 into entry boxes and then reloads the time sheet, commission, expense
 * and income grids. Every query and report takes STID as its filter. The option set switches the
 * expense grid between a per-category and a per-vendor breakdown.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using System.Linq;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace mirevik
{
    public partial class STPNL
    {
        /// <summary>
        /// Each grid property is a plain wrapper over its backing field, and
        /// MethodImplOptions.Synchronized makes every get and set lock on the STPNL instance.
        /// </summary>
        internal virtual UltraGrid IncomeGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _IncomeGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _IncomeGrid = value;
            }
        }

        internal virtual UltraGrid ExpenseGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ExpenseGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpenseGrid = value;
            }
        }

        internal virtual UltraGrid CommissionGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CommissionGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CommissionGrid = value;
            }
        }

        internal virtual UltraGrid TimeSheetGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TimeSheetGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TimeSheetGrid = value;
            }
        }

        internal virtual UltraGrid InternalCostGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InternalCostGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _InternalCostGrid = value;
            }
        }

        /// <summary>
        /// Each GridTemplate is paired with the UltraGrid it exposes through .grid, so loaders can
        /// set rows on the grid and the layout name on the template.
        /// </summary>
        GridTemplate IncomeCTL;
        UltraGrid _IncomeGrid;
        GridTemplate ExpenseCTL;
        UltraGrid _ExpenseGrid;
        GridTemplate CommissionCTL;
        UltraGrid _CommissionGrid;
        public bool saveCheck = false;
        /// <summary>
        /// Holds the constructor's TicketID, which is appended to every query, procedure call and
        /// report parameter in the class.
        /// </summary>
        int STID;
        ctlCostGrid Costing;
        public STPNL(int TicketID)
        {
            InitializeComponent();
            STID = TicketID;
            IncomeCTL = new GridTemplate(null, "", DragRecordType.None);
            IncomeCTL.Dock = DockStyle.Fill;
            pnlIncome.Controls.Add(IncomeCTL);
            IncomeGrid = IncomeCTL.grid;
            ExpenseCTL = new GridTemplate(null, "", DragRecordType.None);
            ExpenseCTL.Dock = DockStyle.Fill;
            pnlExpense.Controls.Add(ExpenseCTL);
            ExpenseGrid = ExpenseCTL.grid;
            CommissionCTL = new GridTemplate(null, "", DragRecordType.None);
            CommissionCTL.Dock = DockStyle.Fill;
            pnlCommission.Controls.Add(CommissionCTL);
            CommissionGrid = CommissionCTL.grid;
            TimeSheetCTL = new GridTemplate(null, "", DragRecordType.None);
            TimeSheetCTL.Dock = DockStyle.Fill;
            pnlTimeSheets.Controls.Add(TimeSheetCTL);
            TimeSheetGrid = TimeSheetCTL.grid;
            // This is the only template created with DragRecordType.ActionItem; the other four use
            // None.
            InternalCostCTL = new GridTemplate(null, "", DragRecordType.ActionItem);
            InternalCostCTL.Dock = DockStyle.Fill;
            pnlInternalCostDetails.Controls.Add(InternalCostCTL);
            InternalCostGrid = InternalCostCTL.grid;
            // The cost grid is built with STID in its fifth argument and zeros elsewhere, and it
            // loads its own data when ReloadCostingGrid is called.
            Costing = new ctlCostGrid("Service Ticket", 0, 0, 0, STID, 0);
            Costing.Dock = DockStyle.Fill;
            pnlLaborCosting.Controls.Add(Costing);
            // Must be set before LoadProfit, because LoadProfit calls LoadExpenseGrid, which picks
            // its procedure by comparing this value with "Category".
            UltraOptionSet1.Value = "Category";
            LoadProfit();
            LoadInternalCostGrid();
            Costing.ReloadCostingGrid();
        }

        GridTemplate TimeSheetCTL;
        UltraGrid _TimeSheetGrid;
        public void LoadTimeSheetGrid()
        {
            // STID is an int, so its ToString is appended straight into the SQL text; the grid
            // shows every column of the view.
            TimeSheetGrid.DataSource = subs.CreateDataTable("Select * from TimeSheetViewV7 where ServiceTicketID = " + STID.ToString());
            TimeSheetCTL.GridName = "Profit Time Sheet V7";
        }

        GridTemplate InternalCostCTL;
        UltraGrid _InternalCostGrid;
        public void LoadInternalCostGrid()
        {
            InternalCostGrid.DataSource = subs.CreateDataTable("Select * from InternalCostViewV7 where ServiceTicketID = " + STID.ToString());
            InternalCostCTL.GridName = "Internal Cost V7 PNL";
        }

        public void LoadIncome()
        {
            // LoadSTIncome3 is sent as a procedure name followed by the ID as its single argument;
            // LoadCommissions and LoadExpenseGrid follow the same pattern.
            IncomeGrid.DataSource = subs.CreateDataTable("LoadSTIncome3 " + STID.ToString());
            IncomeCTL.GridName = "Profit Income V7";
        }

        public void LoadCommissions()
        {
            CommissionGrid.DataSource = subs.CreateDataTable("LoadSTCommPay " + STID.ToString());
            CommissionCTL.GridName = "Profit Commission V7";
        }

        /// <summary>
        /// Any change of the option set reloads only the expense grid, and the other grids stay as
        /// they are.
        /// </summary>
        void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            LoadExpenseGrid();
        }

        public void LoadProfit()
        {
            // The connection is opened only for the summary read and is closed before the grid
            // loads, which use subs.CreateDataTable.
            SqlConnection con = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", con);
            con.Open();
            cmd.CommandText = "Select * from PNLServiceTicketV7 where ServiceTicketID = " + STID.ToString();
            SqlDataReader dr = cmd.ExecuteReader();
            // At most one summary row is used; if the view returns none, the else branch zeroes
            // every box.
            if (dr.Read())
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(dr["Sale"]);
                AxAeEntryBox5.Value = Conversions.ToDecimal(dr["Invoices"]);
                AxAeEntryBox8.Value = Conversions.ToDecimal(dr["Payments"]);
                AxAeEntryBox4.Value = Conversions.ToDecimal(dr["Tax"]);
                txtProductCost.Value = Conversions.ToDecimal(dr["ProductCost"]);
                txtLaborCost.Value = Conversions.ToDecimal(dr["LaborCost"]);
                // Total cost is ProductCost + LaborCost + InventoryCost, added with late-bound VB
                // operators on the raw reader values.
                txtTotalCost.Value = Conversions.ToDecimal(Operators.AddObject(Operators.AddObject(dr["ProductCost"], dr["LaborCost"]), dr["InventoryCost"]));
                // Reads txtTotalCost.Value back from the control set just above, so the two lines
                // must stay in this order. Example: Sale 1000, costs 300+200+50=550, Tax 100 gives
                // 1000-550-100=350.
                AxAeEntryBox13.Value = Conversions.ToDecimal(Operators.SubtractObject(Operators.SubtractObject(dr["Sale"], txtTotalCost.Value), dr["Tax"]));
                TextBoxEx1.Value = Conversions.ToDecimal(dr["InventoryCost"]);
                // Percentages are computed only when Sale is positive, which keeps the divisions
                // by AxAeEntryBox3 from dividing by zero. With the example, Payments 800 gives 80,
                // and AxAeEntryBox9 is 550/(1000-100)*100 = 61.11.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["Sale"], 0, false)))
                {
                    AxAeEntryBox7.Value = Math.Round(AxAeEntryBox8.Value / AxAeEntryBox3.Value * 100, 2);
                    AxAeEntryBox6.Value = Math.Round(AxAeEntryBox5.Value / AxAeEntryBox3.Value * 100, 2);
                    AxAeEntryBox9.Value = Math.Round(txtTotalCost.Value / (AxAeEntryBox3.Value - AxAeEntryBox4.Value) * 100, 2);
                }
                else
                {
                    // When Sale is zero or negative, the four percentage boxes receive the string
                    // "0" instead of a decimal.
                    AxAeEntryBox7.Value = Conversions.ToString(0);
                    AxAeEntryBox6.Value = Conversions.ToString(0);
                    AxAeEntryBox9.Value = Conversions.ToString(0);
                    AxAeEntryBox11.Value = Conversions.ToString(0);
                }
            }
            else
            {
                // Without a summary row, the money boxes get decimal zero and the percentage boxes
                // get an int zero.
                AxAeEntryBox3.Value = 0M;
                AxAeEntryBox5.Value = 0M;
                AxAeEntryBox8.Value = 0M;
                AxAeEntryBox4.Value = 0M;
                txtProductCost.Value = 0M;
                txtLaborCost.Value = 0M;
                txtTotalCost.Value = 0M;
                AxAeEntryBox13.Value = 0M;
                TextBoxEx1.Value = 0M;
                AxAeEntryBox7.Value = 0;
                AxAeEntryBox6.Value = 0;
                AxAeEntryBox9.Value = 0;
                AxAeEntryBox11.Value = 0;
            }
            dr.Close();
            // AxAeEntryBox11 is set after the reader closes and uses the value already in
            // AxAeEntryBox3, so it is left at 0 unless Sale was positive. With the example,
            // 350/900*100 = 38.89.
            if (AxAeEntryBox3.Value > 0M)
            {
                AxAeEntryBox11.Value = Math.Round(AxAeEntryBox13.Value / (AxAeEntryBox3.Value - AxAeEntryBox4.Value) * 100, 2);
            }
            con.Close();
            // LoadProfit also refreshes these four grids, so the constructor gets them without
            // calling them itself.
            LoadTimeSheetGrid();
            LoadCommissions();
            LoadExpenseGrid();
            LoadIncome();
        }

        public void LoadExpenseGrid()
        {
            // Any option value other than "Category" falls through to the vendor breakdown, and
            // the layout name is chosen by the same test.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)))
            {
                ExpenseGrid.DataSource = subs.CreateDataTable("LoadSTExpensesByPartsCategory " + STID.ToString());
            }
            else
            {
                ExpenseGrid.DataSource = subs.CreateDataTable("LoadSTExpensesByVendor " + STID.ToString());
            }
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(UltraOptionSet1.Value, "Category", false)))
            {
                ExpenseCTL.GridName = "Profit Expense Category V7";
            }
            else
            {
                ExpenseCTL.GridName = "Profit Expense Vendor V7";
            }
        }

        void Button3_Click(object sender, EventArgs e)
        {
            // Returns before any connection is opened when subs.CrystalReportRetired reports true.
            if (subs.CrystalReportRetired()) return;
            frmReport f = new frmReport();
            f.Initialize();
            SqlConnection con = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand("", con);
            con.Open();
            cmd.CommandText = "Select count(QBFileID) from QBCompanyFiles";
            // If QBCompanyFiles has at least one row, the QB variant of the final profit report is
            // run; otherwise FinalSTProfit is run. Both receive the current user ID and STID with
            // default dates.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
            {
                f.RunReport2("FinalSTProfitQB", Functions.UserID.ToString(), null, STID.ToString(), default(DateTime), default(DateTime));
                f.AccessibleDescription = "Final Profit for Ticket " + STID.ToString();
                subs.AddNewMDIWindow(f);
            }
            else
            {
                f.RunReport2("FinalSTProfit", Functions.UserID.ToString(), null, STID.ToString(), default(DateTime), default(DateTime));
                // The non-QB branch labels its window "Project" rather than "Ticket", though both
                // pass the same STID.
                f.AccessibleDescription = "Final Profit for Project " + STID.ToString();
                subs.AddNewMDIWindow(f);
            }
            con.Close();
        }
    }
}
