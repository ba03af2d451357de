/*
 * A WinForms user control that shows profit-and-loss figures for one project, either for the whole
 * project or for one of its customer orders picked in cboCustomerOrders. The constructor lays out
 * the form, puts a GridTemplate grid in each tile panel and a ctlCostGrid in the labor tile, fills
 * the order combos and sets the combo to value 0. Changing the combo calls LoadProfit. LoadProfit
 * reads one summary row into the read-only editors on the left, works out totals and percentages,
 * and reloads the detail grids for the same scope. Most loaders follow one rule: combo value 0
 * filters by ProjID, and a positive value filters by that order ID. The journal cost grid also
 * writes back to the database: reassigning a row's order or deleting rows sends SQL at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;

namespace mirevik
{
/// <summary>
/// Has no parameterless constructor. It must be built with a project ID, and every query below is
/// scoped either by that ID or by one of its orders.
/// </summary>
public class FinalProfit : System.Windows.Forms.UserControl
{

    /// <summary>
    /// Host control that the constructor docks into pnlIncome. Its inner grid is exposed through
    /// IncomeGrid, and LoadIncome sets its GridName after each load.
    /// </summary>
    private GridTemplate IncomeCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _IncomeGrid;
    /// <summary>
    /// Each accessor is marked Synchronized, so it takes the instance lock for the duration of the
    /// get or set. Every wrapper property in this class repeats that pattern around its backing
    /// field.
    /// </summary>
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid IncomeGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _IncomeGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _IncomeGrid = value;
        }
    }
    /// <summary>
    /// Docked into pnlExpense (itself inside Panel3) by the constructor. LoadExpenseGrid binds its
    /// grid and names it.
    /// </summary>
    private GridTemplate ExpenseCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _ExpenseGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid ExpenseGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _ExpenseGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _ExpenseGrid = value;
        }
    }
    /// <summary>
    /// Docked into pnlCommission by the constructor. LoadCommissions binds data to CommissionGrid
    /// and sets this template's GridName.
    /// </summary>
    private GridTemplate CommissionCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _CommissionGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid CommissionGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _CommissionGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _CommissionGrid = value;
        }
    }
    public bool saveCheck = false;
    /// <summary>
    /// Empty until the constructor adds TimeSheetCTL. It is the content of tileTimeSheets.
    /// </summary>
    private Panel _pnlTimeSheets;
    internal virtual Panel pnlTimeSheets
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlTimeSheets;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlTimeSheets = value;
        }
    }
    /// <summary>
    /// Fills the space to the right of the splitter. It lays out nine tiles on a three-by-three
    /// grid, each tile showing one detail panel.
    /// </summary>
    private UltraTilePanel _UltraTilePanel1;
    internal virtual UltraTilePanel UltraTilePanel1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraTilePanel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraTilePanel1 = value;
        }
    }
    private UltraTile _tileTimeSheets;
    internal virtual UltraTile tileTimeSheets
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileTimeSheets;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileTimeSheets = value;
        }
    }
    private UltraTile _tileAICost;
    internal virtual UltraTile tileAICost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileAICost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileAICost = value;
        }
    }
    /// <summary>
    /// Receives InternalCostCTL in the constructor and is the content of the "Action Item Cost"
    /// tile.
    /// </summary>
    private Panel _pnlInternalCostDetails;
    internal virtual Panel pnlInternalCostDetails
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlInternalCostDetails;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlInternalCostDetails = value;
        }
    }
    /// <summary>
    /// Docked to the left of the control. It holds the whole column of summary labels and read-only
    /// editors, and it scrolls when they exceed its height.
    /// </summary>
    private Panel _Panel2;
    internal virtual Panel Panel2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _Panel2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel2 = value;
        }
    }
    /// <summary>
    /// Wrapper panel for the Expenses tile. pnlExpense is docked to fill it, and the expense grid
    /// template goes inside pnlExpense.
    /// </summary>
    private Panel _Panel3;
    internal virtual Panel Panel3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _Panel3;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _Panel3 = value;
        }
    }
    private Panel _pnlExpense;
    internal virtual Panel pnlExpense
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlExpense;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlExpense = value;
        }
    }
    private Panel _pnlCommission;
    internal virtual Panel pnlCommission
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlCommission;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlCommission = value;
        }
    }
    private Panel _pnlIncome;
    internal virtual Panel pnlIncome
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlIncome;
        }
        // Moving the Paint handler from the old panel to the new one keeps exactly one panel wired
        // when the property is reassigned. InitializeComponent writes the backing field directly
        // and attaches Paint itself, so this setter does not run during construction.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_pnlIncome != null)
            {
                _pnlIncome.Paint -= pnlIncome_Paint;
            }
            _pnlIncome = value;
            if (_pnlIncome != null)
            {
                _pnlIncome.Paint += pnlIncome_Paint;
            }
        }
    }
    private UltraTile _tileExpenses;
    internal virtual UltraTile tileExpenses
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileExpenses;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileExpenses = value;
        }
    }
    private UltraTile _tileIncome;
    internal virtual UltraTile tileIncome
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileIncome;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileIncome = value;
        }
    }
    private UltraTile _tileCommissions;
    internal virtual UltraTile tileCommissions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileCommissions;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileCommissions = value;
        }
    }
    private UltraComboEditor _cboCustomerOrders;
    internal virtual UltraComboEditor cboCustomerOrders
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _cboCustomerOrders;
        }
        // InitializeComponent writes _cboCustomerOrders directly and subscribes the same three
        // handlers itself. This setter only matters if the property is assigned later, and then it
        // unhooks the old combo before wiring the new one.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            if (_cboCustomerOrders != null)
            {
                _cboCustomerOrders.SelectionChanged -= cboCustomerOrders_SelectionChanged;
                _cboCustomerOrders.ValueChanged -= cboCustomerOrders_ValueChanged;
                _cboCustomerOrders.EditorButtonClick -= cboCustomerOrders_EditorButtonClick;
            }
            _cboCustomerOrders = value;
            if (_cboCustomerOrders != null)
            {
                _cboCustomerOrders.SelectionChanged += cboCustomerOrders_SelectionChanged;
                _cboCustomerOrders.ValueChanged += cboCustomerOrders_ValueChanged;
                _cboCustomerOrders.EditorButtonClick += cboCustomerOrders_EditorButtonClick;
            }
        }
    }
    /// <summary>
    /// Its panel holds the ctlCostGrid created in the constructor. SelectionChanged changes that
    /// control's project and order scope.
    /// </summary>
    private UltraTile _tileLaborCost;
    internal virtual UltraTile tileLaborCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileLaborCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileLaborCost = value;
        }
    }
    /// <summary>
    /// Docked to fill its tile. It receives the Costing control rather than a GridTemplate.
    /// </summary>
    private Panel _pnlLaborCosting;
    internal virtual Panel pnlLaborCosting
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlLaborCosting;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlLaborCosting = value;
        }
    }
    /// <summary>
    /// A 5-pixel splitter between Panel2 and the tile panel. Its RestoreExtent of 226 matches
    /// Panel2's designed width.
    /// </summary>
    private UltraSplitter _UltraSplitter1;
    internal virtual UltraSplitter UltraSplitter1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraSplitter1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraSplitter1 = value;
        }
    }
    private UltraTile _tileEmployeeCost;
    internal virtual UltraTile tileEmployeeCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileEmployeeCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileEmployeeCost = value;
        }
    }
    /// <summary>
    /// Holds EmployeeCostCTL. Its data comes only from LoadEmployeeCostGrid, which the constructor
    /// calls once.
    /// </summary>
    private Panel _pnlEmployeeCost;
    internal virtual Panel pnlEmployeeCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlEmployeeCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlEmployeeCost = value;
        }
    }
    private UltraLabel _UltraLabel18;
    internal virtual UltraLabel UltraLabel18
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel18;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel18 = value;
        }
    }
    /// <summary>
    /// Despite the name, LoadProfit writes a percentage here: profit after employee cost divided by
    /// sale price, times 100, rounded to two places. Its label reads "Final Profit Margin".
    /// </summary>
    private UltraTextEditor _txtFinalProfit;
    internal virtual UltraTextEditor txtFinalProfit
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtFinalProfit;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtFinalProfit = value;
        }
    }
    /// <summary>
    /// Profit after commissions minus employee cost. LoadProfit sets it only when the sale price is
    /// above zero.
    /// </summary>
    private UltraCurrencyEditor _txtProfAfterEmpCost;
    internal virtual UltraCurrencyEditor txtProfAfterEmpCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtProfAfterEmpCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtProfAfterEmpCost = value;
        }
    }
    private UltraLabel _UltraLabel19;
    internal virtual UltraLabel UltraLabel19
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel19;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel19 = value;
        }
    }
    /// <summary>
    /// Filled from the EmployeeCost column. It is used to derive txtProfAfterEmpCost, and it sits
    /// on pnlEmpCost, which is visible only when all orders are selected.
    /// </summary>
    private UltraCurrencyEditor _txtEmployeeCost;
    internal virtual UltraCurrencyEditor txtEmployeeCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtEmployeeCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtEmployeeCost = value;
        }
    }
    private UltraLabel _UltraLabel20;
    internal virtual UltraLabel UltraLabel20
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel20;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel20 = value;
        }
    }
    private UltraLabel _UltraLabel17;
    internal virtual UltraLabel UltraLabel17
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel17;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel17 = value;
        }
    }
    /// <summary>
    /// Net margin after commissions, as a percentage rounded to two decimals. Like txtFinalProfit,
    /// it is only recomputed when the sale price is positive.
    /// </summary>
    private UltraTextEditor _txtMarginAfterComm;
    internal virtual UltraTextEditor txtMarginAfterComm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtMarginAfterComm;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtMarginAfterComm = value;
        }
    }
    /// <summary>
    /// Gross profit minus commissions. For example, 2850 - 600 = 2250.
    /// </summary>
    private UltraCurrencyEditor _txtProfAfterComm;
    internal virtual UltraCurrencyEditor txtProfAfterComm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtProfAfterComm;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtProfAfterComm = value;
        }
    }
    private UltraLabel _UltraLabel15;
    internal virtual UltraLabel UltraLabel15
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel15;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel15 = value;
        }
    }
    /// <summary>
    /// Filled from the Commissions column. It is subtracted from gross profit to give
    /// txtProfAfterComm.
    /// </summary>
    private UltraCurrencyEditor _txtCommissions;
    internal virtual UltraCurrencyEditor txtCommissions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtCommissions;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtCommissions = value;
        }
    }
    private UltraLabel _UltraLabel16;
    internal virtual UltraLabel UltraLabel16
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel16;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel16 = value;
        }
    }
    /// <summary>
    /// Starts hidden. It is moved to the bottom of Panel2 and holds the employee cost, profit after
    /// employee cost and final margin editors. SelectionChanged shows it only for combo value 0.
    /// </summary>
    private Panel _pnlEmpCost;
    internal virtual Panel pnlEmpCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlEmpCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlEmpCost = value;
        }
    }
    private UltraLabel _UltraLabel21;
    internal virtual UltraLabel UltraLabel21
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel21;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel21 = value;
        }
    }
    /// <summary>
    /// Shows the JournalCost column. The same value is also one of the four parts of txtTotalCost.
    /// </summary>
    private UltraCurrencyEditor _txtJournalCosts;
    internal virtual UltraCurrencyEditor txtJournalCosts
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtJournalCosts;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtJournalCosts = value;
        }
    }
    private UltraTile _tileJournalCost;
    internal virtual UltraTile tileJournalCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileJournalCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileJournalCost = value;
        }
    }
    /// <summary>
    /// Receives JournalCostCTL. It is the only detail grid whose edits and deletions go back to the
    /// database.
    /// </summary>
    private Panel _pnlJournalCosts;
    internal virtual Panel pnlJournalCosts
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlJournalCosts;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlJournalCosts = value;
        }
    }
    /// <summary>
    /// Placed at x = -4000 so it is never seen on screen. It is filled with the same project's
    /// orders and serves as the EditorComponent for the ProjectOrderID column of the journal cost
    /// grid.
    /// </summary>
    private UltraComboEditor _cboCustomerOrdersGrid;
    internal virtual UltraComboEditor cboCustomerOrdersGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _cboCustomerOrdersGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _cboCustomerOrdersGrid = value;
        }
    }
    private UltraLabel _UltraLabel23;
    internal virtual UltraLabel UltraLabel23
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel23;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel23 = value;
        }
    }
    /// <summary>
    /// Shows the Deposits column. The percentage-paid formula reads deposits straight from the
    /// reader rather than from this editor.
    /// </summary>
    private UltraCurrencyEditor _txtDeposits;
    internal virtual UltraCurrencyEditor txtDeposits
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtDeposits;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtDeposits = value;
        }
    }
    private UltraLabel _UltraLabel22;
    internal virtual UltraLabel UltraLabel22
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel22;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel22 = value;
        }
    }
    /// <summary>
    /// Shows the Discounts column. Discounts count toward percentage paid alongside payments and
    /// deposits.
    /// </summary>
    private UltraCurrencyEditor _txtDiscounts;
    internal virtual UltraCurrencyEditor txtDiscounts
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtDiscounts;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtDiscounts = value;
        }
    }
    private UltraLabel _UltraLabel26;
    internal virtual UltraLabel UltraLabel26
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel26;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel26 = value;
        }
    }
    /// <summary>
    /// Display only. Filled from the PST column, and no calculation in this control reads it.
    /// </summary>
    private UltraCurrencyEditor _crPST;
    internal virtual UltraCurrencyEditor crPST
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _crPST;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _crPST = value;
        }
    }
    private UltraLabel _UltraLabel25;
    internal virtual UltraLabel UltraLabel25
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel25;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel25 = value;
        }
    }
    /// <summary>
    /// Display only. Filled from the GST column and not used in any derived value.
    /// </summary>
    private UltraCurrencyEditor _crGST;
    internal virtual UltraCurrencyEditor crGST
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _crGST;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _crGST = value;
        }
    }
    private UltraLabel _UltraLabel24;
    internal virtual UltraLabel UltraLabel24
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel24;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel24 = value;
        }
    }
    /// <summary>
    /// Use tax is subtracted from sale price for gross profit. It is also taken off the base of
    /// both the percentage-cost and gross-margin figures.
    /// </summary>
    private UltraCurrencyEditor _crUseTax;
    internal virtual UltraCurrencyEditor crUseTax
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _crUseTax;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _crUseTax = value;
        }
    }
    private UltraTile _tileQBPostings;
    internal virtual UltraTile tileQBPostings
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _tileQBPostings;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _tileQBPostings = value;
        }
    }
    private Panel _pnlQBPostings;
    internal virtual Panel pnlQBPostings
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _pnlQBPostings;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _pnlQBPostings = value;
        }
    }

    /// <summary>
    /// No container is created in InitializeComponent, so this stays null unless assigned
    /// elsewhere. Dispose checks for that before using it.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Only the component container is disposed here. Child controls in Controls, including the
    /// embedded templates and Costing, are disposed by base.Dispose.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Filled from the Payments column. The percentage-paid calculation reads the reader column,
    /// not this editor.
    /// </summary>
    private UltraCurrencyEditor _txtPayments;
    internal virtual UltraCurrencyEditor txtPayments
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtPayments;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtPayments = value;
        }
    }

    /// <summary>
    /// Shows the Invoices column. It is the numerator of txtPercInvoiced.
    /// </summary>
    private UltraCurrencyEditor _txtInvoiced;
    internal virtual UltraCurrencyEditor txtInvoiced
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtInvoiced;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtInvoiced = value;
        }
    }

    internal UltraTextEditor AxAeEntryBox2;

    /// <summary>
    /// Shows the Tax column for display. No derived figure reads it.
    /// </summary>
    private UltraCurrencyEditor _txtSalesTax;
    internal virtual UltraCurrencyEditor txtSalesTax
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtSalesTax;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtSalesTax = value;
        }
    }

    /// <summary>
    /// The base for the net and final margins. LoadProfit checks it for zero before dividing, and
    /// the gross-margin step checks it again after the reader closes.
    /// </summary>
    private UltraCurrencyEditor _txtSalePrice;
    internal virtual UltraCurrencyEditor txtSalePrice
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtSalePrice;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtSalePrice = value;
        }
    }

    internal UltraTextEditor AxAeEntryBox1;

    private UltraLabel _UltraLabel7;
    internal virtual UltraLabel UltraLabel7
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel7;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel7 = value;
        }
    }

    private UltraLabel _UltraLabel8;
    internal virtual UltraLabel UltraLabel8
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel8;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel8 = value;
        }
    }

    private UltraLabel _UltraLabel9;
    internal virtual UltraLabel UltraLabel9
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel9;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel9 = value;
        }
    }

    internal UltraTextEditor AxAeEntryBox14;

    private UltraLabel _UltraLabel11;
    internal virtual UltraLabel UltraLabel11
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel11;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel11 = value;
        }
    }

    private UltraLabel _UltraLabel12;
    internal virtual UltraLabel UltraLabel12
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel12;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel12 = value;
        }
    }

    /// <summary>
    /// Holds an int from Convert.ToInt32, so the value is rounded to a whole percent. It is a text
    /// editor, not a currency editor, which is why LoadProfit can also store the string "0" in it.
    /// </summary>
    private UltraTextEditor _txtPercPaid;
    internal virtual UltraTextEditor txtPercPaid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtPercPaid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtPercPaid = value;
        }
    }

    private UltraLabel _UltraLabel4;
    internal virtual UltraLabel UltraLabel4
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel4;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel4 = value;
        }
    }

    /// <summary>
    /// Set only after the reader closes, as a two-decimal formatted string. The Sale &lt;= 0 branch
    /// writes "0" first, and the later step can override that.
    /// </summary>
    private UltraTextEditor _txtGrossProfitMargin;
    internal virtual UltraTextEditor txtGrossProfitMargin
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtGrossProfitMargin;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtGrossProfitMargin = value;
        }
    }

    private UltraLabel _UltraLabel3;
    internal virtual UltraLabel UltraLabel3
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel3;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel3 = value;
        }
    }

    /// <summary>
    /// Total cost as a percentage of sale price less use tax, formatted to two decimals. It falls
    /// back to "0" when that base is zero.
    /// </summary>
    private UltraTextEditor _txtPercCost;
    internal virtual UltraTextEditor txtPercCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtPercCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtPercCost = value;
        }
    }

    private UltraLabel _UltraLabel14;
    internal virtual UltraLabel UltraLabel14
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel14;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel14 = value;
        }
    }

    /// <summary>
    /// Invoices as a whole-number percentage of the Sale column.
    /// </summary>
    private UltraTextEditor _txtPercInvoiced;
    internal virtual UltraTextEditor txtPercInvoiced
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtPercInvoiced;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtPercInvoiced = value;
        }
    }

    /// <summary>
    /// Sale price minus total cost minus use tax. It feeds txtProfAfterComm and the gross margin.
    /// </summary>
    private UltraCurrencyEditor _txtGrossProfit;
    internal virtual UltraCurrencyEditor txtGrossProfit
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtGrossProfit;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtGrossProfit = value;
        }
    }

    private UltraLabel _UltraLabel10;
    internal virtual UltraLabel UltraLabel10
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel10;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel10 = value;
        }
    }

    /// <summary>
    /// The sum of product, labor, inventory and journal costs from the summary row. It is never
    /// read back from an individual editor.
    /// </summary>
    private UltraCurrencyEditor _txtTotalCost;
    internal virtual UltraCurrencyEditor txtTotalCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtTotalCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtTotalCost = value;
        }
    }

    /// <summary>
    /// Set from InventoryCost after the derived fields are computed. The total-cost sum reads the
    /// column from the reader, so this ordering does not affect it.
    /// </summary>
    private UltraCurrencyEditor _txtInventoryCost;
    internal virtual UltraCurrencyEditor txtInventoryCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtInventoryCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtInventoryCost = value;
        }
    }

    private UltraCurrencyEditor _txtLaborCost;
    internal virtual UltraCurrencyEditor txtLaborCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtLaborCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtLaborCost = value;
        }
    }

    private UltraCurrencyEditor _txtProductCost;
    internal virtual UltraCurrencyEditor txtProductCost
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _txtProductCost;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _txtProductCost = value;
        }
    }

    private UltraLabel _UltraLabel1;
    internal virtual UltraLabel UltraLabel1
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel1 = value;
        }
    }

    private UltraLabel _UltraLabel2;
    internal virtual UltraLabel UltraLabel2
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel2;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel2 = value;
        }
    }

    private UltraLabel _UltraLabel5;
    internal virtual UltraLabel UltraLabel5
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel5;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel5 = value;
        }
    }

    private UltraLabel _UltraLabel6;
    internal virtual UltraLabel UltraLabel6
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _UltraLabel6;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _UltraLabel6 = value;
        }
    }

    /// <summary>
    /// Builds the fixed layout. On the left is Panel2, with label and editor pairs stacked at about
    /// 23-pixel steps, and every value editor is read-only. Currency editors use the mask
    /// {currency:-7.2}, which allows signed amounts with seven integer and two decimal digits. Next
    /// comes the splitter, then the tile panel filling the rest with nine tiles, each wrapping an
    /// empty panel that the constructor fills later. Both order combos start with a value-0 "All
    /// Customer Orders" item, and cboCustomerOrders also gets a "Print" button.
    /// BeginInit/SuspendLayout at the start and EndInit/ResumeLayout at the end make all properties
    /// apply in one layout pass.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("Print");
        Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        this._txtGrossProfit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
        this._txtTotalCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtInventoryCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtLaborCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtProductCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
        this._txtPercPaid = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
        this._txtGrossProfitMargin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        this._txtPercCost = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
        this._txtPercInvoiced = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this._txtPayments = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtInvoiced = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtSalesTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtSalePrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
        this._pnlTimeSheets = new System.Windows.Forms.Panel();
        this._UltraTilePanel1 = new Infragistics.Win.Misc.UltraTilePanel();
        this._tileTimeSheets = new Infragistics.Win.Misc.UltraTile();
        this._tileAICost = new Infragistics.Win.Misc.UltraTile();
        this._pnlInternalCostDetails = new System.Windows.Forms.Panel();
        this._tileExpenses = new Infragistics.Win.Misc.UltraTile();
        this._Panel3 = new System.Windows.Forms.Panel();
        this._pnlExpense = new System.Windows.Forms.Panel();
        this._tileIncome = new Infragistics.Win.Misc.UltraTile();
        this._pnlIncome = new System.Windows.Forms.Panel();
        this._tileCommissions = new Infragistics.Win.Misc.UltraTile();
        this._pnlCommission = new System.Windows.Forms.Panel();
        this._tileLaborCost = new Infragistics.Win.Misc.UltraTile();
        this._pnlLaborCosting = new System.Windows.Forms.Panel();
        this._tileEmployeeCost = new Infragistics.Win.Misc.UltraTile();
        this._pnlEmployeeCost = new System.Windows.Forms.Panel();
        this._tileJournalCost = new Infragistics.Win.Misc.UltraTile();
        this._pnlJournalCosts = new System.Windows.Forms.Panel();
        this._tileQBPostings = new Infragistics.Win.Misc.UltraTile();
        this._pnlQBPostings = new System.Windows.Forms.Panel();
        this._Panel2 = new System.Windows.Forms.Panel();
        this._UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
        this._crPST = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
        this._crGST = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
        this._crUseTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
        this._txtDeposits = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
        this._txtDiscounts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._cboCustomerOrdersGrid = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
        this._txtJournalCosts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
        this._txtMarginAfterComm = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this._txtProfAfterComm = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
        this._txtCommissions = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
        this._cboCustomerOrders = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        this._pnlEmpCost = new System.Windows.Forms.Panel();
        this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
        this._txtEmployeeCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._txtFinalProfit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
        this._txtProfAfterEmpCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
        this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
        this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
        ((System.ComponentModel.ISupportInitialize)(this._txtGrossProfit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtTotalCost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtInventoryCost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtLaborCost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtProductCost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPercPaid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtGrossProfitMargin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPercCost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPercInvoiced)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPayments)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtInvoiced)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtSalesTax)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtSalePrice)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._UltraTilePanel1)).BeginInit();
        this._UltraTilePanel1.SuspendLayout();
        this._tileTimeSheets.SuspendLayout();
        this._tileAICost.SuspendLayout();
        this._tileExpenses.SuspendLayout();
        this._Panel3.SuspendLayout();
        this._tileIncome.SuspendLayout();
        this._tileCommissions.SuspendLayout();
        this._tileLaborCost.SuspendLayout();
        this._tileEmployeeCost.SuspendLayout();
        this._tileJournalCost.SuspendLayout();
        this._tileQBPostings.SuspendLayout();
        this._Panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._crPST)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._crGST)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._crUseTax)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtDeposits)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtDiscounts)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._cboCustomerOrdersGrid)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtJournalCosts)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtMarginAfterComm)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtProfAfterComm)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtCommissions)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._cboCustomerOrders)).BeginInit();
        this._pnlEmpCost.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this._txtEmployeeCost)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtFinalProfit)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtProfAfterEmpCost)).BeginInit();
        this.SuspendLayout();

        this._txtGrossProfit.AutoSize = false;
        this._txtGrossProfit.Location = new System.Drawing.Point(111, 422);
        this._txtGrossProfit.MaskInput = "{currency:-7.2}";
        this._txtGrossProfit.Name = "_txtGrossProfit";
        this._txtGrossProfit.ReadOnly = true;
        this._txtGrossProfit.Size = new System.Drawing.Size(88, 20);
        this._txtGrossProfit.TabIndex = 1254;

        this._UltraLabel10.AutoSize = true;
        this._UltraLabel10.Location = new System.Drawing.Point(7, 426);
        this._UltraLabel10.Name = "_UltraLabel10";
        this._UltraLabel10.Size = this.Size;
        this._UltraLabel10.TabIndex = 1255;
        this._UltraLabel10.Text = "Gross Profit";

        this._txtTotalCost.AutoSize = false;
        this._txtTotalCost.Location = new System.Drawing.Point(111, 399);
        this._txtTotalCost.MaskInput = "{currency:-7.2}";
        this._txtTotalCost.Name = "_txtTotalCost";
        this._txtTotalCost.ReadOnly = true;
        this._txtTotalCost.Size = new System.Drawing.Size(88, 20);
        this._txtTotalCost.TabIndex = 1249;

        this._txtInventoryCost.AutoSize = false;
        this._txtInventoryCost.Location = new System.Drawing.Point(111, 353);
        this._txtInventoryCost.MaskInput = "{currency:-7.2}";
        this._txtInventoryCost.Name = "_txtInventoryCost";
        this._txtInventoryCost.ReadOnly = true;
        this._txtInventoryCost.Size = new System.Drawing.Size(88, 20);
        this._txtInventoryCost.TabIndex = 1248;

        this._txtLaborCost.AutoSize = false;
        this._txtLaborCost.Location = new System.Drawing.Point(111, 330);
        this._txtLaborCost.MaskInput = "{currency:-7.2}";
        this._txtLaborCost.Name = "_txtLaborCost";
        this._txtLaborCost.ReadOnly = true;
        this._txtLaborCost.Size = new System.Drawing.Size(88, 20);
        this._txtLaborCost.TabIndex = 1247;

        this._txtProductCost.AutoSize = false;
        this._txtProductCost.Location = new System.Drawing.Point(111, 307);
        this._txtProductCost.MaskInput = "{currency:-7.2}";
        this._txtProductCost.Name = "_txtProductCost";
        this._txtProductCost.ReadOnly = true;
        this._txtProductCost.Size = new System.Drawing.Size(88, 20);
        this._txtProductCost.TabIndex = 1246;

        this._UltraLabel1.AutoSize = true;
        this._UltraLabel1.Location = new System.Drawing.Point(7, 311);
        this._UltraLabel1.Name = "_UltraLabel1";
        this._UltraLabel1.Size = new System.Drawing.Size(101, 21);
        this._UltraLabel1.TabIndex = 1250;
        this._UltraLabel1.Text = "Product Cost";

        this._UltraLabel2.AutoSize = true;
        this._UltraLabel2.Location = new System.Drawing.Point(7, 334);
        this._UltraLabel2.Name = "_UltraLabel2";
        this._UltraLabel2.Size = new System.Drawing.Size(86, 21);
        this._UltraLabel2.TabIndex = 1251;
        this._UltraLabel2.Text = "Labor Cost";

        this._UltraLabel5.AutoSize = true;
        this._UltraLabel5.Location = new System.Drawing.Point(7, 403);
        this._UltraLabel5.Name = "_UltraLabel5";
        this._UltraLabel5.Size = new System.Drawing.Size(81, 21);
        this._UltraLabel5.TabIndex = 1253;
        this._UltraLabel5.Text = "Total Cost";

        this._UltraLabel6.AutoSize = true;
        this._UltraLabel6.Location = new System.Drawing.Point(7, 357);
        this._UltraLabel6.Name = "_UltraLabel6";
        this._UltraLabel6.Size = new System.Drawing.Size(112, 21);
        this._UltraLabel6.TabIndex = 1252;
        this._UltraLabel6.Text = "Inventory Cost";

        this._UltraLabel12.AutoSize = true;
        this._UltraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._UltraLabel12.Location = new System.Drawing.Point(7, 264);
        this._UltraLabel12.Name = "_UltraLabel12";
        this._UltraLabel12.Size = new System.Drawing.Size(59, 22);
        this._UltraLabel12.TabIndex = 1245;
        this._UltraLabel12.Text = "% Paid";

        appearance1.TextHAlignAsString = "Right";
        this._txtPercPaid.Appearance = appearance1;
        this._txtPercPaid.AutoSize = false;
        this._txtPercPaid.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._txtPercPaid.Location = new System.Drawing.Point(111, 261);
        this._txtPercPaid.Name = "_txtPercPaid";
        this._txtPercPaid.ReadOnly = true;
        this._txtPercPaid.Size = new System.Drawing.Size(88, 20);
        this._txtPercPaid.TabIndex = 1244;
        this._txtPercPaid.TabStop = false;
        this._txtPercPaid.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._UltraLabel4.AutoSize = true;
        this._UltraLabel4.Location = new System.Drawing.Point(7, 449);
        this._UltraLabel4.Name = "_UltraLabel4";
        this._UltraLabel4.Size = new System.Drawing.Size(99, 21);
        this._UltraLabel4.TabIndex = 1243;
        this._UltraLabel4.Text = "Profit Margin";

        appearance2.TextHAlignAsString = "Right";
        this._txtGrossProfitMargin.Appearance = appearance2;
        this._txtGrossProfitMargin.AutoSize = false;
        this._txtGrossProfitMargin.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._txtGrossProfitMargin.Location = new System.Drawing.Point(111, 445);
        this._txtGrossProfitMargin.Name = "_txtGrossProfitMargin";
        this._txtGrossProfitMargin.ReadOnly = true;
        this._txtGrossProfitMargin.Size = new System.Drawing.Size(88, 20);
        this._txtGrossProfitMargin.TabIndex = 1242;
        this._txtGrossProfitMargin.TabStop = false;
        this._txtGrossProfitMargin.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._UltraLabel3.AutoSize = true;
        this._UltraLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._UltraLabel3.Location = new System.Drawing.Point(7, 287);
        this._UltraLabel3.Name = "_UltraLabel3";
        this._UltraLabel3.Size = new System.Drawing.Size(61, 22);
        this._UltraLabel3.TabIndex = 1241;
        this._UltraLabel3.Text = "% Cost";

        appearance3.TextHAlignAsString = "Right";
        this._txtPercCost.Appearance = appearance3;
        this._txtPercCost.AutoSize = false;
        this._txtPercCost.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._txtPercCost.Location = new System.Drawing.Point(111, 284);
        this._txtPercCost.Name = "_txtPercCost";
        this._txtPercCost.ReadOnly = true;
        this._txtPercCost.Size = new System.Drawing.Size(88, 20);
        this._txtPercCost.TabIndex = 1240;
        this._txtPercCost.TabStop = false;
        this._txtPercCost.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._UltraLabel14.AutoSize = true;
        this._UltraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._UltraLabel14.Location = new System.Drawing.Point(7, 241);
        this._UltraLabel14.Name = "_UltraLabel14";
        this._UltraLabel14.Size = new System.Drawing.Size(91, 22);
        this._UltraLabel14.TabIndex = 1239;
        this._UltraLabel14.Text = "% Invoiced";

        appearance4.TextHAlignAsString = "Right";
        this._txtPercInvoiced.Appearance = appearance4;
        this._txtPercInvoiced.AutoSize = false;
        this._txtPercInvoiced.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._txtPercInvoiced.Location = new System.Drawing.Point(111, 238);
        this._txtPercInvoiced.Name = "_txtPercInvoiced";
        this._txtPercInvoiced.ReadOnly = true;
        this._txtPercInvoiced.Size = new System.Drawing.Size(88, 20);
        this._txtPercInvoiced.TabIndex = 1238;
        this._txtPercInvoiced.TabStop = false;
        this._txtPercInvoiced.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._txtPayments.AutoSize = false;
        this._txtPayments.Location = new System.Drawing.Point(111, 214);
        this._txtPayments.MaskInput = "{currency:-7.2}";
        this._txtPayments.Name = "_txtPayments";
        this._txtPayments.ReadOnly = true;
        this._txtPayments.Size = new System.Drawing.Size(88, 20);
        this._txtPayments.TabIndex = 1224;

        this._txtInvoiced.AutoSize = false;
        this._txtInvoiced.Location = new System.Drawing.Point(111, 145);
        this._txtInvoiced.MaskInput = "{currency:-7.2}";
        this._txtInvoiced.Name = "_txtInvoiced";
        this._txtInvoiced.ReadOnly = true;
        this._txtInvoiced.Size = new System.Drawing.Size(88, 20);
        this._txtInvoiced.TabIndex = 1223;

        this._txtSalesTax.AutoSize = false;
        this._txtSalesTax.Location = new System.Drawing.Point(111, 52);
        this._txtSalesTax.MaskInput = "{currency:-7.2}";
        this._txtSalesTax.Name = "_txtSalesTax";
        this._txtSalesTax.ReadOnly = true;
        this._txtSalesTax.Size = new System.Drawing.Size(88, 20);
        this._txtSalesTax.TabIndex = 1222;

        this._txtSalePrice.AutoSize = false;
        this._txtSalePrice.Location = new System.Drawing.Point(111, 29);
        this._txtSalePrice.MaskInput = "{currency:-7.2}";
        this._txtSalePrice.Name = "_txtSalePrice";
        this._txtSalePrice.ReadOnly = true;
        this._txtSalePrice.Size = new System.Drawing.Size(88, 20);
        this._txtSalePrice.TabIndex = 1221;

        this._UltraLabel7.AutoSize = true;
        this._UltraLabel7.Location = new System.Drawing.Point(7, 33);
        this._UltraLabel7.Name = "_UltraLabel7";
        this._UltraLabel7.Size = new System.Drawing.Size(81, 21);
        this._UltraLabel7.TabIndex = 1225;
        this._UltraLabel7.Text = "Sale Price";

        this._UltraLabel8.AutoSize = true;
        this._UltraLabel8.Location = new System.Drawing.Point(7, 56);
        this._UltraLabel8.Name = "_UltraLabel8";
        this._UltraLabel8.Size = new System.Drawing.Size(33, 21);
        this._UltraLabel8.TabIndex = 1226;
        this._UltraLabel8.Text = "Tax";

        this._UltraLabel9.AutoSize = true;
        this._UltraLabel9.Location = new System.Drawing.Point(7, 218);
        this._UltraLabel9.Name = "_UltraLabel9";
        this._UltraLabel9.Size = new System.Drawing.Size(90, 21);
        this._UltraLabel9.TabIndex = 1228;
        this._UltraLabel9.Text = "Pymts Rec.";

        this._UltraLabel11.AutoSize = true;
        this._UltraLabel11.Location = new System.Drawing.Point(7, 150);
        this._UltraLabel11.Name = "_UltraLabel11";
        this._UltraLabel11.Size = new System.Drawing.Size(67, 21);
        this._UltraLabel11.TabIndex = 1227;
        this._UltraLabel11.Text = "Invoiced";

        this._pnlTimeSheets.Location = new System.Drawing.Point(0, 19);
        this._pnlTimeSheets.Name = "_pnlTimeSheets";
        this._pnlTimeSheets.Size = new System.Drawing.Size(174, 149);
        this._pnlTimeSheets.TabIndex = 0;

        this._UltraTilePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this._UltraTilePanel1.Location = new System.Drawing.Point(234, 3);
        this._UltraTilePanel1.Name = "_UltraTilePanel1";
        this._UltraTilePanel1.NormalModeDimensions = new System.Drawing.Size(3, 3);
        this._UltraTilePanel1.Size = new System.Drawing.Size(563, 544);
        this._UltraTilePanel1.TabIndex = 3;
        this._UltraTilePanel1.Tiles.Add(this._tileTimeSheets);
        this._UltraTilePanel1.Tiles.Add(this._tileAICost);
        this._UltraTilePanel1.Tiles.Add(this._tileExpenses);
        this._UltraTilePanel1.Tiles.Add(this._tileIncome);
        this._UltraTilePanel1.Tiles.Add(this._tileCommissions);
        this._UltraTilePanel1.Tiles.Add(this._tileLaborCost);
        this._UltraTilePanel1.Tiles.Add(this._tileEmployeeCost);
        this._UltraTilePanel1.Tiles.Add(this._tileJournalCost);
        this._UltraTilePanel1.Tiles.Add(this._tileQBPostings);

        this._tileTimeSheets.Caption = "Time Sheet Details";
        this._tileTimeSheets.Control = this._pnlTimeSheets;
        this._tileTimeSheets.Controls.Add(this._pnlTimeSheets);
        this._tileTimeSheets.Name = "_tileTimeSheets";
        this._tileTimeSheets.PositionInNormalMode = new System.Drawing.Point(2, 0);
        this._tileTimeSheets.TabIndex = 3;

        this._tileAICost.Caption = "Action Item Cost";
        this._tileAICost.Control = this._pnlInternalCostDetails;
        this._tileAICost.Controls.Add(this._pnlInternalCostDetails);
        this._tileAICost.Name = "_tileAICost";
        this._tileAICost.PositionInNormalMode = new System.Drawing.Point(1, 1);
        this._tileAICost.TabIndex = 4;

        this._pnlInternalCostDetails.Location = new System.Drawing.Point(0, 19);
        this._pnlInternalCostDetails.Name = "_pnlInternalCostDetails";
        this._pnlInternalCostDetails.Size = new System.Drawing.Size(174, 149);
        this._pnlInternalCostDetails.TabIndex = 0;

        this._tileExpenses.Caption = "Expenses";
        this._tileExpenses.Control = this._Panel3;
        this._tileExpenses.Controls.Add(this._Panel3);
        this._tileExpenses.Name = "_tileExpenses";
        this._tileExpenses.PositionInNormalMode = new System.Drawing.Point(1, 0);
        this._tileExpenses.TabIndex = 5;

        this._Panel3.Controls.Add(this._pnlExpense);
        this._Panel3.Location = new System.Drawing.Point(0, 19);
        this._Panel3.Name = "_Panel3";
        this._Panel3.Size = new System.Drawing.Size(174, 149);
        this._Panel3.TabIndex = 125;

        this._pnlExpense.Dock = System.Windows.Forms.DockStyle.Fill;
        this._pnlExpense.Location = new System.Drawing.Point(0, 0);
        this._pnlExpense.Name = "_pnlExpense";
        this._pnlExpense.Size = new System.Drawing.Size(174, 149);
        this._pnlExpense.TabIndex = 4;

        this._tileIncome.Caption = "Income";
        this._tileIncome.Control = this._pnlIncome;
        this._tileIncome.Controls.Add(this._pnlIncome);
        this._tileIncome.Name = "_tileIncome";
        this._tileIncome.PositionInNormalMode = new System.Drawing.Point(0, 0);
        this._tileIncome.TabIndex = 5;

        this._pnlIncome.Location = new System.Drawing.Point(0, 19);
        this._pnlIncome.Name = "_pnlIncome";
        this._pnlIncome.Size = new System.Drawing.Size(174, 149);
        this._pnlIncome.TabIndex = 0;
        this._pnlIncome.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlIncome_Paint);

        this._tileCommissions.Caption = "Commission";
        this._tileCommissions.Control = this._pnlCommission;
        this._tileCommissions.Controls.Add(this._pnlCommission);
        this._tileCommissions.Name = "_tileCommissions";
        this._tileCommissions.PositionInNormalMode = new System.Drawing.Point(0, 1);
        this._tileCommissions.TabIndex = 6;

        this._pnlCommission.Location = new System.Drawing.Point(0, 19);
        this._pnlCommission.Name = "_pnlCommission";
        this._pnlCommission.Size = new System.Drawing.Size(174, 149);
        this._pnlCommission.TabIndex = 2;

        this._tileLaborCost.Caption = "Labor Cost";
        this._tileLaborCost.Control = this._pnlLaborCosting;
        this._tileLaborCost.Controls.Add(this._pnlLaborCosting);
        this._tileLaborCost.Name = "_tileLaborCost";
        this._tileLaborCost.PositionInNormalMode = new System.Drawing.Point(2, 1);
        this._tileLaborCost.TabIndex = 7;

        this._pnlLaborCosting.Dock = System.Windows.Forms.DockStyle.Fill;
        this._pnlLaborCosting.Location = new System.Drawing.Point(0, 19);
        this._pnlLaborCosting.Name = "_pnlLaborCosting";
        this._pnlLaborCosting.Size = new System.Drawing.Size(174, 149);
        this._pnlLaborCosting.TabIndex = 0;

        this._tileEmployeeCost.Caption = "Employee Cost";
        this._tileEmployeeCost.Control = this._pnlEmployeeCost;
        this._tileEmployeeCost.Controls.Add(this._pnlEmployeeCost);
        this._tileEmployeeCost.Name = "_tileEmployeeCost";
        this._tileEmployeeCost.PositionInNormalMode = new System.Drawing.Point(0, 2);
        this._tileEmployeeCost.TabIndex = 8;

        this._pnlEmployeeCost.Location = new System.Drawing.Point(0, 19);
        this._pnlEmployeeCost.Name = "_pnlEmployeeCost";
        this._pnlEmployeeCost.Size = new System.Drawing.Size(174, 149);
        this._pnlEmployeeCost.TabIndex = 0;

        this._tileJournalCost.Caption = "Journal Costs / Credit Card Charges";
        this._tileJournalCost.Control = this._pnlJournalCosts;
        this._tileJournalCost.Controls.Add(this._pnlJournalCosts);
        this._tileJournalCost.Name = "_tileJournalCost";
        this._tileJournalCost.PositionInNormalMode = new System.Drawing.Point(1, 2);
        this._tileJournalCost.TabIndex = 9;

        this._pnlJournalCosts.Location = new System.Drawing.Point(0, 19);
        this._pnlJournalCosts.Name = "_pnlJournalCosts";
        this._pnlJournalCosts.Size = new System.Drawing.Size(174, 149);
        this._pnlJournalCosts.TabIndex = 0;

        this._tileQBPostings.Caption = "QB Account Postings";
        this._tileQBPostings.Control = this._pnlQBPostings;
        this._tileQBPostings.Controls.Add(this._pnlQBPostings);
        this._tileQBPostings.Name = "_tileQBPostings";
        this._tileQBPostings.PositionInNormalMode = new System.Drawing.Point(2, 2);
        this._tileQBPostings.TabIndex = 10;

        this._pnlQBPostings.Location = new System.Drawing.Point(0, 19);
        this._pnlQBPostings.Name = "_pnlQBPostings";
        this._pnlQBPostings.Size = new System.Drawing.Size(174, 149);
        this._pnlQBPostings.TabIndex = 0;

        this._Panel2.AutoScroll = true;
        this._Panel2.Controls.Add(this._UltraLabel26);
        this._Panel2.Controls.Add(this._crPST);
        this._Panel2.Controls.Add(this._UltraLabel25);
        this._Panel2.Controls.Add(this._crGST);
        this._Panel2.Controls.Add(this._UltraLabel24);
        this._Panel2.Controls.Add(this._crUseTax);
        this._Panel2.Controls.Add(this._UltraLabel23);
        this._Panel2.Controls.Add(this._txtDeposits);
        this._Panel2.Controls.Add(this._UltraLabel22);
        this._Panel2.Controls.Add(this._txtDiscounts);
        this._Panel2.Controls.Add(this._cboCustomerOrdersGrid);
        this._Panel2.Controls.Add(this._UltraLabel21);
        this._Panel2.Controls.Add(this._txtJournalCosts);
        this._Panel2.Controls.Add(this._UltraLabel17);
        this._Panel2.Controls.Add(this._txtMarginAfterComm);
        this._Panel2.Controls.Add(this._txtProfAfterComm);
        this._Panel2.Controls.Add(this._UltraLabel15);
        this._Panel2.Controls.Add(this._txtCommissions);
        this._Panel2.Controls.Add(this._UltraLabel16);
        this._Panel2.Controls.Add(this._cboCustomerOrders);
        this._Panel2.Controls.Add(this._txtSalePrice);
        this._Panel2.Controls.Add(this._UltraLabel4);
        this._Panel2.Controls.Add(this._txtGrossProfit);
        this._Panel2.Controls.Add(this._txtGrossProfitMargin);
        this._Panel2.Controls.Add(this._UltraLabel11);
        this._Panel2.Controls.Add(this._txtPercPaid);
        this._Panel2.Controls.Add(this._UltraLabel10);
        this._Panel2.Controls.Add(this._UltraLabel3);
        this._Panel2.Controls.Add(this._UltraLabel9);
        this._Panel2.Controls.Add(this._UltraLabel12);
        this._Panel2.Controls.Add(this._txtTotalCost);
        this._Panel2.Controls.Add(this._txtPercCost);
        this._Panel2.Controls.Add(this._UltraLabel8);
        this._Panel2.Controls.Add(this._UltraLabel6);
        this._Panel2.Controls.Add(this._txtInventoryCost);
        this._Panel2.Controls.Add(this._UltraLabel14);
        this._Panel2.Controls.Add(this._UltraLabel7);
        this._Panel2.Controls.Add(this._UltraLabel5);
        this._Panel2.Controls.Add(this._txtLaborCost);
        this._Panel2.Controls.Add(this._txtPercInvoiced);
        this._Panel2.Controls.Add(this._txtSalesTax);
        this._Panel2.Controls.Add(this._UltraLabel2);
        this._Panel2.Controls.Add(this._txtProductCost);
        this._Panel2.Controls.Add(this._txtPayments);
        this._Panel2.Controls.Add(this._txtInvoiced);
        this._Panel2.Controls.Add(this._UltraLabel1);
        this._Panel2.Controls.Add(this._pnlEmpCost);
        this._Panel2.Dock = System.Windows.Forms.DockStyle.Left;
        this._Panel2.Location = new System.Drawing.Point(3, 3);
        this._Panel2.Name = "_Panel2";
        this._Panel2.Size = new System.Drawing.Size(226, 544);
        this._Panel2.TabIndex = 38;

        this._UltraLabel26.AutoSize = true;
        this._UltraLabel26.Location = new System.Drawing.Point(7, 125);
        this._UltraLabel26.Name = "_UltraLabel26";
        this._UltraLabel26.Size = new System.Drawing.Size(38, 21);
        this._UltraLabel26.TabIndex = 1283;
        this._UltraLabel26.Text = "PST";

        this._crPST.AutoSize = false;
        this._crPST.Location = new System.Drawing.Point(111, 121);
        this._crPST.MaskInput = "{currency:-7.2}";
        this._crPST.Name = "_crPST";
        this._crPST.ReadOnly = true;
        this._crPST.Size = new System.Drawing.Size(88, 20);
        this._crPST.TabIndex = 1282;

        this._UltraLabel25.AutoSize = true;
        this._UltraLabel25.Location = new System.Drawing.Point(7, 102);
        this._UltraLabel25.Name = "_UltraLabel25";
        this._UltraLabel25.Size = new System.Drawing.Size(40, 21);
        this._UltraLabel25.TabIndex = 1281;
        this._UltraLabel25.Text = "GST";

        this._crGST.AutoSize = false;
        this._crGST.Location = new System.Drawing.Point(111, 98);
        this._crGST.MaskInput = "{currency:-7.2}";
        this._crGST.Name = "_crGST";
        this._crGST.ReadOnly = true;
        this._crGST.Size = new System.Drawing.Size(88, 20);
        this._crGST.TabIndex = 1280;

        this._UltraLabel24.AutoSize = true;
        this._UltraLabel24.Location = new System.Drawing.Point(7, 79);
        this._UltraLabel24.Name = "_UltraLabel24";
        this._UltraLabel24.Size = new System.Drawing.Size(67, 21);
        this._UltraLabel24.TabIndex = 1279;
        this._UltraLabel24.Text = "Use Tax";

        this._crUseTax.AutoSize = false;
        this._crUseTax.Location = new System.Drawing.Point(111, 75);
        this._crUseTax.MaskInput = "{currency:-7.2}";
        this._crUseTax.Name = "_crUseTax";
        this._crUseTax.ReadOnly = true;
        this._crUseTax.Size = new System.Drawing.Size(88, 20);
        this._crUseTax.TabIndex = 1278;

        this._UltraLabel23.AutoSize = true;
        this._UltraLabel23.Location = new System.Drawing.Point(7, 196);
        this._UltraLabel23.Name = "_UltraLabel23";
        this._UltraLabel23.Size = new System.Drawing.Size(70, 21);
        this._UltraLabel23.TabIndex = 1277;
        this._UltraLabel23.Text = "Deposits";

        this._txtDeposits.AutoSize = false;
        this._txtDeposits.Location = new System.Drawing.Point(111, 191);
        this._txtDeposits.MaskInput = "{currency:-7.2}";
        this._txtDeposits.Name = "_txtDeposits";
        this._txtDeposits.ReadOnly = true;
        this._txtDeposits.Size = new System.Drawing.Size(88, 20);
        this._txtDeposits.TabIndex = 1276;

        this._UltraLabel22.AutoSize = true;
        this._UltraLabel22.Location = new System.Drawing.Point(7, 173);
        this._UltraLabel22.Name = "_UltraLabel22";
        this._UltraLabel22.Size = new System.Drawing.Size(78, 21);
        this._UltraLabel22.TabIndex = 1275;
        this._UltraLabel22.Text = "Discounts";

        this._txtDiscounts.AutoSize = false;
        this._txtDiscounts.Location = new System.Drawing.Point(111, 168);
        this._txtDiscounts.MaskInput = "{currency:-7.2}";
        this._txtDiscounts.Name = "_txtDiscounts";
        this._txtDiscounts.ReadOnly = true;
        this._txtDiscounts.Size = new System.Drawing.Size(88, 20);
        this._txtDiscounts.TabIndex = 1274;

        this._cboCustomerOrdersGrid.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboCustomerOrdersGrid.AutoSize = false;
        this._cboCustomerOrdersGrid.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboCustomerOrdersGrid.ButtonAppearance = appearance5;
        this._cboCustomerOrdersGrid.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2010;
        this._cboCustomerOrdersGrid.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        this._cboCustomerOrdersGrid.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        valueListItem1.DataValue = 0;
        valueListItem1.DisplayText = "All Customer Orders";
        this._cboCustomerOrdersGrid.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1 });
        this._cboCustomerOrdersGrid.Location = new System.Drawing.Point(-4000, 95);
        this._cboCustomerOrdersGrid.Name = "_cboCustomerOrdersGrid";
        this._cboCustomerOrdersGrid.Size = new System.Drawing.Size(318, 20);
        this._cboCustomerOrdersGrid.TabIndex = 1273;
        this._cboCustomerOrdersGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._UltraLabel21.AutoSize = true;
        this._UltraLabel21.Location = new System.Drawing.Point(7, 380);
        this._UltraLabel21.Name = "_UltraLabel21";
        this._UltraLabel21.Size = new System.Drawing.Size(106, 21);
        this._UltraLabel21.TabIndex = 1272;
        this._UltraLabel21.Text = "Journal Costs";

        this._txtJournalCosts.AutoSize = false;
        this._txtJournalCosts.Location = new System.Drawing.Point(111, 376);
        this._txtJournalCosts.MaskInput = "{currency:-7.2}";
        this._txtJournalCosts.Name = "_txtJournalCosts";
        this._txtJournalCosts.ReadOnly = true;
        this._txtJournalCosts.Size = new System.Drawing.Size(88, 20);
        this._txtJournalCosts.TabIndex = 1271;

        this._UltraLabel17.AutoSize = true;
        this._UltraLabel17.Location = new System.Drawing.Point(3, 519);
        this._UltraLabel17.Name = "_UltraLabel17";
        this._UltraLabel17.Size = new System.Drawing.Size(129, 21);
        this._UltraLabel17.TabIndex = 1263;
        this._UltraLabel17.Text = "Net Profit Margin";

        appearance6.TextHAlignAsString = "Right";
        this._txtMarginAfterComm.Appearance = appearance6;
        this._txtMarginAfterComm.AutoSize = false;
        this._txtMarginAfterComm.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._txtMarginAfterComm.Location = new System.Drawing.Point(111, 514);
        this._txtMarginAfterComm.Name = "_txtMarginAfterComm";
        this._txtMarginAfterComm.ReadOnly = true;
        this._txtMarginAfterComm.Size = new System.Drawing.Size(88, 20);
        this._txtMarginAfterComm.TabIndex = 1262;
        this._txtMarginAfterComm.TabStop = false;
        this._txtMarginAfterComm.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._txtProfAfterComm.AutoSize = false;
        this._txtProfAfterComm.Location = new System.Drawing.Point(111, 491);
        this._txtProfAfterComm.MaskInput = "{currency:-7.2}";
        this._txtProfAfterComm.Name = "_txtProfAfterComm";
        this._txtProfAfterComm.ReadOnly = true;
        this._txtProfAfterComm.Size = new System.Drawing.Size(88, 20);
        this._txtProfAfterComm.TabIndex = 1259;

        this._UltraLabel15.AutoSize = true;
        this._UltraLabel15.Location = new System.Drawing.Point(3, 497);
        this._UltraLabel15.Name = "_UltraLabel15";
        this._UltraLabel15.Size = new System.Drawing.Size(128, 21);
        this._UltraLabel15.TabIndex = 1261;
        this._UltraLabel15.Text = "Prof After Comm";

        this._txtCommissions.AutoSize = false;
        this._txtCommissions.Location = new System.Drawing.Point(111, 468);
        this._txtCommissions.MaskInput = "{currency:-7.2}";
        this._txtCommissions.Name = "_txtCommissions";
        this._txtCommissions.ReadOnly = true;
        this._txtCommissions.Size = new System.Drawing.Size(88, 20);
        this._txtCommissions.TabIndex = 1258;

        this._UltraLabel16.AutoSize = true;
        this._UltraLabel16.Location = new System.Drawing.Point(3, 474);
        this._UltraLabel16.Name = "_UltraLabel16";
        this._UltraLabel16.Size = new System.Drawing.Size(105, 21);
        this._UltraLabel16.TabIndex = 1260;
        this._UltraLabel16.Text = "Commissions";

        this._cboCustomerOrders.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        this._cboCustomerOrders.AutoSize = false;
        this._cboCustomerOrders.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
        appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
        this._cboCustomerOrders.ButtonAppearance = appearance7;
        editorButton1.Key = "Print";
        editorButton1.Text = "Print";
        this._cboCustomerOrders.ButtonsRight.Add(editorButton1);
        this._cboCustomerOrders.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
        this._cboCustomerOrders.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
        valueListItem2.DataValue = 0;
        valueListItem2.DisplayText = "All Customer Orders";
        this._cboCustomerOrders.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem2 });
        this._cboCustomerOrders.Location = new System.Drawing.Point(5, 5);
        this._cboCustomerOrders.Name = "_cboCustomerOrders";
        this._cboCustomerOrders.Size = new System.Drawing.Size(194, 20);
        this._cboCustomerOrders.TabIndex = 1257;
        this._cboCustomerOrders.SelectionChanged += new System.EventHandler(this.cboCustomerOrders_SelectionChanged);
        this._cboCustomerOrders.ValueChanged += new System.EventHandler(this.cboCustomerOrders_ValueChanged);
        this._cboCustomerOrders.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.cboCustomerOrders_EditorButtonClick);

        this._pnlEmpCost.Controls.Add(this._UltraLabel18);
        this._pnlEmpCost.Controls.Add(this._txtEmployeeCost);
        this._pnlEmpCost.Controls.Add(this._txtFinalProfit);
        this._pnlEmpCost.Controls.Add(this._UltraLabel20);
        this._pnlEmpCost.Controls.Add(this._txtProfAfterEmpCost);
        this._pnlEmpCost.Controls.Add(this._UltraLabel19);
        this._pnlEmpCost.Location = new System.Drawing.Point(-4, 538);
        this._pnlEmpCost.Name = "_pnlEmpCost";
        this._pnlEmpCost.Size = new System.Drawing.Size(212, 71);
        this._pnlEmpCost.TabIndex = 1270;
        this._pnlEmpCost.Visible = false;

        this._UltraLabel18.AutoSize = true;
        this._UltraLabel18.Location = new System.Drawing.Point(7, 51);
        this._UltraLabel18.Name = "_UltraLabel18";
        this._UltraLabel18.Size = new System.Drawing.Size(140, 21);
        this._UltraLabel18.TabIndex = 1269;
        this._UltraLabel18.Text = "Final Profit Margin";

        this._txtEmployeeCost.AutoSize = false;
        this._txtEmployeeCost.Location = new System.Drawing.Point(115, 3);
        this._txtEmployeeCost.MaskInput = "{currency:-7.2}";
        this._txtEmployeeCost.Name = "_txtEmployeeCost";
        this._txtEmployeeCost.ReadOnly = true;
        this._txtEmployeeCost.Size = new System.Drawing.Size(88, 20);
        this._txtEmployeeCost.TabIndex = 1264;

        appearance8.TextHAlignAsString = "Right";
        this._txtFinalProfit.Appearance = appearance8;
        this._txtFinalProfit.AutoSize = false;
        this._txtFinalProfit.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this._txtFinalProfit.Location = new System.Drawing.Point(115, 49);
        this._txtFinalProfit.Name = "_txtFinalProfit";
        this._txtFinalProfit.ReadOnly = true;
        this._txtFinalProfit.Size = new System.Drawing.Size(88, 20);
        this._txtFinalProfit.TabIndex = 1268;
        this._txtFinalProfit.TabStop = false;
        this._txtFinalProfit.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;

        this._UltraLabel20.AutoSize = true;
        this._UltraLabel20.Location = new System.Drawing.Point(7, 6);
        this._UltraLabel20.Name = "_UltraLabel20";
        this._UltraLabel20.Size = new System.Drawing.Size(117, 21);
        this._UltraLabel20.TabIndex = 1266;
        this._UltraLabel20.Text = "Employee Cost";

        this._txtProfAfterEmpCost.AutoSize = false;
        this._txtProfAfterEmpCost.Location = new System.Drawing.Point(115, 26);
        this._txtProfAfterEmpCost.MaskInput = "{currency:-7.2}";
        this._txtProfAfterEmpCost.Name = "_txtProfAfterEmpCost";
        this._txtProfAfterEmpCost.ReadOnly = true;
        this._txtProfAfterEmpCost.Size = new System.Drawing.Size(88, 20);
        this._txtProfAfterEmpCost.TabIndex = 1265;

        this._UltraLabel19.AutoSize = true;
        this._UltraLabel19.Location = new System.Drawing.Point(7, 29);
        this._UltraLabel19.Name = "_UltraLabel19";
        this._UltraLabel19.Size = new System.Drawing.Size(152, 21);
        this._UltraLabel19.TabIndex = 1267;
        this._UltraLabel19.Text = "Prof After Emp Cost";

        this._UltraSplitter1.BackColor = System.Drawing.Color.Transparent;
        this._UltraSplitter1.Location = new System.Drawing.Point(229, 3);
        this._UltraSplitter1.Name = "_UltraSplitter1";
        this._UltraSplitter1.RestoreExtent = 226;
        this._UltraSplitter1.Size = new System.Drawing.Size(5, 544);
        this._UltraSplitter1.TabIndex = 39;

        this.AutoScroll = true;
        this.Controls.Add(this._UltraTilePanel1);
        this.Controls.Add(this._UltraSplitter1);
        this.Controls.Add(this._Panel2);
        this.Name = "FinalProfit";
        this.Padding = new System.Windows.Forms.Padding(3);
        this.Size = new System.Drawing.Size(800, 550);
        ((System.ComponentModel.ISupportInitialize)(this._txtGrossProfit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtTotalCost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtInventoryCost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtLaborCost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtProductCost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPercPaid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtGrossProfitMargin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPercCost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPercInvoiced)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtPayments)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtInvoiced)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtSalesTax)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtSalePrice)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._UltraTilePanel1)).EndInit();
        this._UltraTilePanel1.ResumeLayout(false);
        this._tileTimeSheets.ResumeLayout(false);
        this._tileAICost.ResumeLayout(false);
        this._tileExpenses.ResumeLayout(false);
        this._Panel3.ResumeLayout(false);
        this._tileIncome.ResumeLayout(false);
        this._tileCommissions.ResumeLayout(false);
        this._tileLaborCost.ResumeLayout(false);
        this._tileEmployeeCost.ResumeLayout(false);
        this._tileJournalCost.ResumeLayout(false);
        this._tileQBPostings.ResumeLayout(false);
        this._Panel2.ResumeLayout(false);
        this._Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._crPST)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._crGST)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._crUseTax)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtDeposits)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtDiscounts)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._cboCustomerOrdersGrid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtJournalCosts)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtMarginAfterComm)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtProfAfterComm)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtCommissions)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._cboCustomerOrders)).EndInit();
        this._pnlEmpCost.ResumeLayout(false);
        this._pnlEmpCost.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this._txtEmployeeCost)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtFinalProfit)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this._txtProfAfterEmpCost)).EndInit();
        this.ResumeLayout(false);
    }


    /// <summary>
    /// Docked into pnlTimeSheets by the constructor. LoadTimeSheetGrid binds its grid and sets its
    /// name.
    /// </summary>
    private GridTemplate TimeSheetCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _TimeSheetGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TimeSheetGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _TimeSheetGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _TimeSheetGrid = value;
        }
    }

    /// <summary>
    /// The only template built with DragRecordType.ActionItem. All the others use
    /// DragRecordType.None.
    /// </summary>
    private GridTemplate InternalCostCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _InternalCostGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InternalCostGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _InternalCostGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _InternalCostGrid = value;
        }
    }

    /// <summary>
    /// Bound once by LoadEmployeeCostGrid in the constructor. It is not refreshed when the order
    /// selection changes.
    /// </summary>
    private GridTemplate EmployeeCostCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _EmployeeCostGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid EmployeeCostGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _EmployeeCostGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _EmployeeCostGrid = value;
        }
    }

    /// <summary>
    /// Docked into pnlQBPostings. LoadqbGrid binds its grid.
    /// </summary>
    private GridTemplate qbPostCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _qbPostGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid qbPostGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _qbPostGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _qbPostGrid = value;
        }
    }

    /// <summary>
    /// Docked into pnlJournalCosts. Its grid is assigned through the JournalCostGrid property, so
    /// the setter below attaches the editing handlers.
    /// </summary>
    private GridTemplate JournalCostCTL;
    private Infragistics.Win.UltraWinGrid.UltraGrid _JournalCostGrid;
    internal virtual Infragistics.Win.UltraWinGrid.UltraGrid JournalCostGrid
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        get
        {
            return _JournalCostGrid;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            // The constructor assigns the template's grid through this setter, and that is the
            // only place AfterCellUpdate and KeyDown get attached. Writing _JournalCostGrid
            // directly would leave the journal grid with no write-back on edit and no delete.
            if (_JournalCostGrid != null)
            {
                _JournalCostGrid.AfterCellUpdate -= JournalCostGrid_AfterCellUpdate;
                _JournalCostGrid.KeyDown -= JournalCostGrid_KeyDown;
            }
            _JournalCostGrid = value;
            if (_JournalCostGrid != null)
            {
                _JournalCostGrid.AfterCellUpdate += JournalCostGrid_AfterCellUpdate;
                _JournalCostGrid.KeyDown += JournalCostGrid_KeyDown;
            }
        }
    }

    /// <summary>
    /// Labor costing control in pnlLaborCosting. The constructor creates it for the project, and
    /// SelectionChanged rescopes and reloads it.
    /// </summary>
    private ctlCostGrid Costing;
    /// <summary>
    /// Set once by the constructor. It is the project filter whenever the combo value is 0, and the
    /// project argument for reports and employee cost.
    /// </summary>
    private int ProjID;

    /// <summary>
    /// Picks the time-sheet filter from the combo. Value 0 gives ProjectID = ProjID, and a value
    /// such as 57 gives ProjectOrderID = 57. With nothing selected (SelectedIndex -1) neither
    /// branch runs, so the grid keeps its previous data source. The &amp;&amp; short-circuit also
    /// means the combo value is not converted in that case.
    /// </summary>
    public void LoadTimeSheetGrid()
    {

        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            this.TimeSheetGrid.DataSource = subs.CreateDataTable("Select * from TimeSheetViewV7 where ProjectID = " + ProjID.ToString());
        }
        else if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) > 0)
        {
            this.TimeSheetGrid.DataSource = subs.CreateDataTable("Select * from TimeSheetViewV7 where ProjectOrderID = " + Convert.ToInt32(cboCustomerOrders.Value).ToString());
        }
        // Runs whichever branch was taken, so the grid name is set even when the data source was
        // left unchanged.
        TimeSheetCTL.GridName = "Profit Time Sheet V7";

    }

    /// <summary>
    /// Same scoping as the time-sheet loader, against the internal cost view. It is called once
    /// from the constructor and again on every LoadProfit.
    /// </summary>
    public void LoadInternalCostGrid()
    {
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            this.InternalCostGrid.DataSource = subs.CreateDataTable("Select * from InternalCostViewV7 where ProjectID = " + ProjID.ToString());
        }
        else if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) > 0)
        {
            this.InternalCostGrid.DataSource = subs.CreateDataTable("Select * from InternalCostViewV7 where ProjectOrderID = " + Convert.ToInt32(cboCustomerOrders.Value).ToString());
        }
        InternalCostCTL.GridName = "Internal Cost V7 PNL";
    }

    /// <summary>
    /// Ignores the combo and always loads project-level activity, where RecordType is 'Project' and
    /// RecordID is ProjID. That matches pnlEmpCost being shown only when all orders are selected.
    /// </summary>
    public void LoadEmployeeCostGrid()
    {
        this.EmployeeCostGrid.DataSource = subs.CreateDataTable("Select * from UserActivityView where RecordType = 'Project' and RecordID = " + ProjID.ToString());
        EmployeeCostCTL.GridName = "Employee Cost V7 PNL";
    }

    /// <summary>
    /// Unlike its siblings, this loader uses a plain else. Any state other than "selected with
    /// value 0", including SelectedIndex -1, takes the order branch. If the combo's Value is null
    /// there, Convert.ToInt32 yields 0 and the filter becomes ProjectOrderID = 0.
    /// </summary>
    public void LoadqbGrid()
    {
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            this.qbPostGrid.DataSource = subs.CreateDataTable("Select * from qbPostListing where ProjectID = " + ProjID.ToString());
        }
        else
        {
            this.qbPostGrid.DataSource = subs.CreateDataTable("Select * from qbPostListing where ProjectOrderID = " + Convert.ToInt32(cboCustomerOrders.Value).ToString());
        }
        qbPostCTL.GridName = "QBPost History PNL";
    }

    /// <summary>
    /// The command text is a name followed by the numeric ID rather than a SELECT. For example,
    /// "LoadIncome3 12" for the project, or "LoadIncome3ByOrder 57" for an order.
    /// </summary>
    public void LoadIncome()
    {
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            this.IncomeGrid.DataSource = subs.CreateDataTable("LoadIncome3 " + ProjID.ToString());
        }
        else if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) > 0)
        {
            this.IncomeGrid.DataSource = subs.CreateDataTable("LoadIncome3ByOrder " + Convert.ToInt32(cboCustomerOrders.Value).ToString());
        }
        IncomeCTL.GridName = "Profit Income V7";
        // Hides the Income tile when the bound result has no rows, so the tile panel shows only
        // the other tiles. If no branch ran above, the count refers to whatever data was already
        // bound.
        if (IncomeGrid.Rows.Count == 0)
        {
            tileIncome.Visible = false;
        }
        else
        {
            tileIncome.Visible = true;
        }

    }

    /// <summary>
    /// Same project-or-order choice as LoadIncome, using the LoadCommPay names. A -1 selection
    /// leaves the grid unchanged.
    /// </summary>
    public void LoadCommissions()
    {
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            this.CommissionGrid.DataSource = subs.CreateDataTable("LoadCommPay " + ProjID.ToString());
        }
        else if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) > 0)
        {
            this.CommissionGrid.DataSource = subs.CreateDataTable("LoadCommPayByOrder " + Convert.ToInt32(cboCustomerOrders.Value).ToString());
        }
        CommissionCTL.GridName = "Profit Commission V7";
    }

    /// <summary>
    /// Expense rows are loaded through the ByVendor commands, scoped by the project ID or the order
    /// ID.
    /// </summary>
    public void LoadExpenseGrid()
    {
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            this.ExpenseGrid.DataSource = subs.CreateDataTable("LoadExpensesByVendor " + ProjID.ToString());
        }
        else if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) > 0)
        {
            this.ExpenseGrid.DataSource = subs.CreateDataTable("LoadExpensesByVendorAndOrder " + Convert.ToInt32(cboCustomerOrders.Value).ToString());
        }
        ExpenseCTL.GridName = "Profit Expense Vendor V7";
    }

    /// <summary>
    /// Reads a single summary row and turns it into the left-hand figures, then reloads seven
    /// detail grids for the same scope. The employee cost grid is not among them. The connection is
    /// opened here and closed before the grid loaders run.
    /// </summary>
    public void LoadProfit()
    {
        SqlConnection AdoConnection = new SqlConnection(Functions.ADONet);
        SqlCommand AdoCommand = new SqlCommand("", AdoConnection);
        AdoConnection.Open();
        // Value 0 reads the project-level view. Anything else, including no selection, reads the
        // order-level view keyed by the combo value.
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
        {
            AdoCommand.CommandText = "Select * from PNLProjectV7 where ProjectID = " + ProjID.ToString();
        }
        else
        {
            AdoCommand.CommandText = "Select * from PNLV72 where ProjectOrderID = " + Convert.ToInt32(cboCustomerOrders.Value).ToString();
        }
        SqlDataReader reader2 = AdoCommand.ExecuteReader();
        // Only the first row returned is used. When there is no row, the else branch zeroes every
        // field.
        if (reader2.Read())
        {
            txtSalePrice.Value = Convert.ToDecimal(reader2["SalePrice"]);
            txtInvoiced.Value = Convert.ToDecimal(reader2["Invoices"]);
            txtPayments.Value = Convert.ToDecimal(reader2["Payments"]);
            txtSalesTax.Value = Convert.ToDecimal(reader2["Tax"]);
            crUseTax.Value = Convert.ToDecimal(reader2["UseTax"]);
            crPST.Value = Convert.ToDecimal(reader2["PST"]);
            crGST.Value = Convert.ToDecimal(reader2["GST"]);
            txtProductCost.Value = Convert.ToDecimal(reader2["ProductCost"]);
            txtLaborCost.Value = Convert.ToDecimal(reader2["LaborCost"]);
            txtDeposits.Value = Convert.ToDecimal(reader2["Deposits"]);
            txtDiscounts.Value = Convert.ToDecimal(reader2["Discounts"]);

            // Total cost is built from four reader columns. For example, 4000 product + 2500 labor
            // + 300 inventory + 200 journal = 7000.
            txtTotalCost.Value = Convert.ToDecimal(reader2["ProductCost"]) + Convert.ToDecimal(reader2["LaborCost"]) + Convert.ToDecimal(reader2["InventoryCost"]) + Convert.ToDecimal(reader2["JournalCost"]);
            txtEmployeeCost.Value = Convert.ToDecimal(reader2["EmployeeCost"]);
            txtCommissions.Value = Convert.ToDecimal(reader2["Commissions"]);
            txtJournalCosts.Value = Convert.ToDecimal(reader2["JournalCost"]);
            // Gross profit subtracts total cost and use tax from the sale price. For example,
            // 10000 - 7000 - 150 = 2850.
            txtGrossProfit.Value = Convert.ToDecimal(reader2["SalePrice"]) - txtTotalCost.Value - Convert.ToDecimal(reader2["UseTax"]);
            txtProfAfterComm.Value = txtGrossProfit.Value - txtCommissions.Value;
            // Guards the divisions by sale price. When the sale price is zero or negative, the
            // three fields inside keep whatever values they held before this call.
            if (txtSalePrice.Value > 0)
            {
                // With profit after commission 2250 and sale price 10000, the net margin is 22.5.
                // Employee cost 500 then gives 1750 and a final margin of 17.5.
                txtMarginAfterComm.Value = Math.Round(txtProfAfterComm.Value / txtSalePrice.Value * 100, 2);
                txtProfAfterEmpCost.Value = txtProfAfterComm.Value - txtEmployeeCost.Value;
                txtFinalProfit.Value = Math.Round(txtProfAfterEmpCost.Value / txtSalePrice.Value * 100, 2);
            }
            txtInventoryCost.Value = Convert.ToDecimal(reader2["InventoryCost"]);

            // The percentages use the Sale column, which is a different column from SalePrice. A
            // zero or negative Sale sets all four percentage fields to "0" instead of dividing.
            if (Convert.ToDecimal(reader2["Sale"]) > 0)
            {
                // Payments, deposits and discounts over Sale. For example, (6000 + 1000 + 0) /
                // 10000 * 100 = 70. Convert.ToInt32 on a decimal rounds to the nearest integer,
                // with ties going to the even one. The lowercase "payments" key still resolves
                // because the reader's name lookup falls back to a case-insensitive match.
                txtPercPaid.Value = Convert.ToInt32((Convert.ToDecimal(reader2["payments"]) + Convert.ToDecimal(reader2["Deposits"]) + Convert.ToDecimal(reader2["Discounts"])) / Convert.ToDecimal(reader2["Sale"]) * 100);
                if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) == 0)
                {
                    txtPercInvoiced.Value = Convert.ToInt32(Convert.ToDecimal(reader2["Invoices"]) / Convert.ToDecimal(reader2["Sale"]) * 100);
                }
                else
                {
                    txtPercInvoiced.Value = Convert.ToInt32(Convert.ToDecimal(reader2["Invoices"]) / Convert.ToDecimal(reader2["Sale"]) * 100);
                }
                // Cost share is measured against sale price less use tax. For example, 7000 /
                // (10000 - 150) * 100 = 71.07, formatted as a two-decimal string. A zero base
                // stores "0" instead.
                decimal costBase = Convert.ToDecimal(reader2["SalePrice"]) - Convert.ToDecimal(reader2["UseTax"]);
                txtPercCost.Value = costBase != 0 ? Strings.FormatNumber(txtTotalCost.Value / costBase * 100, 2) : (0.ToString());
            }
            else
            {
                // Percentages are stored as the string "0" here, while the no-row branch stores
                // the number 0. Both show as zero in the text editors.
                txtPercPaid.Value = (0.ToString());
                txtPercInvoiced.Value = (0.ToString());
                txtPercCost.Value = (0.ToString());
                txtGrossProfitMargin.Value = (0.ToString());
            }
        }
        else
        {
            // When no row is found, every summary field is reset to zero.
            txtSalePrice.Value = 0;
            crUseTax.Value = 0;
            crPST.Value = 0;
            crGST.Value = 0;
            txtDeposits.Value = 0;
            txtDiscounts.Value = 0;
            txtCommissions.Value = 0;
            txtEmployeeCost.Value = 0;
            txtJournalCosts.Value = 0;
            txtProfAfterComm.Value = 0;
            txtMarginAfterComm.Value = 0;
            txtProfAfterEmpCost.Value = 0;
            txtFinalProfit.Value = 0;
            txtInvoiced.Value = 0;
            txtPayments.Value = 0;
            txtSalesTax.Value = 0;
            txtProductCost.Value = 0;
            txtLaborCost.Value = 0;
            txtTotalCost.Value = 0;
            txtGrossProfit.Value = 0;
            txtInventoryCost.Value = 0;
            txtPercPaid.Value = 0;
            txtPercInvoiced.Value = 0;
            txtPercCost.Value = 0;
            txtGrossProfitMargin.Value = 0;
        }

        // The remaining step reads only the editors, so the reader can be closed before it.
        reader2.Close();
        if (txtSalePrice.Value != 0 && txtSalePrice.Value - crUseTax.Value != 0)
        {
            // The margin base is sale price less use tax, while the gross profit above already has
            // use tax taken out. Example: 2850 / (10000 - 150) * 100 = 28.93. This runs after
            // either branch, so it overrides the "0" set in the Sale <= 0 branch whenever the sale
            // price and that base are non-zero.
            txtGrossProfitMargin.Value = Strings.FormatNumber(txtGrossProfit.Value / (txtSalePrice.Value - crUseTax.Value) * 100, 2);
        }
        // Closed before the detail loaders run. They build their own data tables and never touch
        // this connection.
        AdoConnection.Close();
        // Each loader reads the combo itself, so they all share the scope that LoadProfit just
        // used. LoadIncome also decides whether the Income tile is visible.
        LoadTimeSheetGrid();
        LoadCommissions();
        LoadExpenseGrid();
        LoadIncome();
        LoadJournalCosts();
        LoadqbGrid();
        LoadInternalCostGrid();
    }

    /// <summary>
    /// Builds the control for one project. InitializeComponent must run first because the templates
    /// are added to panels it creates. ProjID must be set before Costing and the loaders use it.
    /// </summary>
    public FinalProfit(int prjID)
    {
        InitializeComponent();
        ProjID = prjID;

        // Each template is docked to fill its panel, and its inner grid is kept through the
        // matching property so the loaders can bind data to it.
        IncomeCTL = new GridTemplate(null, "", DragRecordType.None);
        this.IncomeCTL.Dock = DockStyle.Fill;
        this.pnlIncome.Controls.Add(this.IncomeCTL);
        this.IncomeGrid = this.IncomeCTL.grid;

        this.ExpenseCTL = new GridTemplate(null, "", DragRecordType.None);
        this.ExpenseCTL.Dock = DockStyle.Fill;
        this.pnlExpense.Controls.Add(this.ExpenseCTL);
        this.ExpenseGrid = this.ExpenseCTL.grid;

        this.CommissionCTL = new GridTemplate(null, "", DragRecordType.None);
        this.CommissionCTL.Dock = DockStyle.Fill;
        this.pnlCommission.Controls.Add(this.CommissionCTL);
        this.CommissionGrid = this.CommissionCTL.grid;

        this.qbPostCTL = new GridTemplate(null, "", DragRecordType.None);
        this.qbPostCTL.Dock = DockStyle.Fill;
        this.pnlQBPostings.Controls.Add(this.qbPostCTL);
        this.qbPostGrid = this.qbPostCTL.grid;


        this.TimeSheetCTL = new GridTemplate(null, "", DragRecordType.None);
        this.TimeSheetCTL.Dock = DockStyle.Fill;
        this.pnlTimeSheets.Controls.Add(this.TimeSheetCTL);
        this.TimeSheetGrid = this.TimeSheetCTL.grid;

        // The only template given DragRecordType.ActionItem. The rest pass DragRecordType.None.
        this.InternalCostCTL = new GridTemplate(null, "", DragRecordType.ActionItem);
        this.InternalCostCTL.Dock = DockStyle.Fill;
        this.pnlInternalCostDetails.Controls.Add(this.InternalCostCTL);
        this.InternalCostGrid = this.InternalCostCTL.grid;

        // Created for the whole project. SelectionChanged later narrows it by setting
        // ProjectOrderID and calling ReloadCostingGrid.
        Costing = new ctlCostGrid("Project", 0, ProjID, 0, 0, 0);
        this.Costing.CostType = "Project";
        this.Costing.Dock = DockStyle.Fill;
        this.pnlLaborCosting.Controls.Add(this.Costing);

        EmployeeCostCTL = new GridTemplate(null, "", DragRecordType.None);
        this.EmployeeCostCTL.Dock = DockStyle.Fill;
        this.pnlEmployeeCost.Controls.Add(this.EmployeeCostCTL);
        this.EmployeeCostGrid = this.EmployeeCostCTL.grid;

        JournalCostCTL = new GridTemplate(null, "", DragRecordType.None);
        this.JournalCostCTL.Dock = DockStyle.Fill;
        this.pnlJournalCosts.Controls.Add(this.JournalCostCTL);
        // Assigning through the property, not the field, is what hooks the journal grid's
        // AfterCellUpdate and KeyDown handlers.
        this.JournalCostGrid = this.JournalCostCTL.grid;

        // Both combos are filled with this project's orders. The visible one drives scoping, and
        // the hidden one serves as the ProjectOrderID editor in the journal grid.
        subs.LoadOrdersForOther(prjID, cboCustomerOrders);
        subs.LoadOrdersForOther(prjID, cboCustomerOrdersGrid);
        // Adds the value-0 entry that every loader treats as "whole project", then makes it the
        // current value.
        cboCustomerOrders.Items.Add((0), "All Customer Orders");
        cboCustomerOrders.Value = 0;

        // Only these two grids are loaded during construction. The rest are filled when LoadProfit
        // runs.
        LoadInternalCostGrid();
        LoadEmployeeCostGrid();
    }

    /// <summary>
    /// Reloads the figures and grids, then rescopes the labor costing control. Value 0 sets
    /// ProjectOrderID to 0 and shows pnlEmpCost. A value such as 57 sets ProjectOrderID to 57 and
    /// hides it. ProjectID is ProjID in both cases.
    /// </summary>
    private void cboCustomerOrders_SelectionChanged(object sender, System.EventArgs e)
    {
        if (cboCustomerOrders.SelectedIndex > -1)
        {
            LoadProfit();
            if (Convert.ToInt32(cboCustomerOrders.Value) == 0)
            {
                Costing.ProjectOrderID = 0;
                Costing.ProjectID = ProjID;
                pnlEmpCost.Visible = true;
            }
            else
            {
                Costing.ProjectOrderID = Convert.ToInt32(cboCustomerOrders.Value);
                Costing.ProjectID = ProjID;
                pnlEmpCost.Visible = false;
            }
            // The costing control only refreshes on this call. Setting its IDs alone does not
            // reload it.
            Costing.ReloadCostingGrid();
        }
    }

    /// <summary>
    /// Scoping here is reversed from most loaders. Only a positive selected value filters by order,
    /// and every other state, including no selection, loads the whole project. Rows come back
    /// sorted by TransactionDate.
    /// </summary>
    public void LoadJournalCosts()
    {
        System.Data.DataTable JCTbl;
        if (cboCustomerOrders.SelectedIndex > -1 && Convert.ToInt32(cboCustomerOrders.Value) > (0))
        {
            JCTbl = subs.CreateDataTable("Select * from JournalCostView where ProjectOrderID = " + Convert.ToInt32(cboCustomerOrders.Value).ToString() + " order by TransactionDate");
        }
        else
        {
            JCTbl = subs.CreateDataTable("Select * from JournalCostView where ProjectID = " + ProjID.ToString() + " order by TransactionDate");
        }
        // The band lookups below use this name as their key. Renaming the table without changing
        // those keys would make the Bands lookup fail.
        JCTbl.TableName = "ProjectJournalCost";
        this.JournalCostGrid.DataSource = JCTbl;
        JournalCostCTL.GridName = "Project Journal Costs";
        // Links the ProjectOrderID column to the hidden order combo, so the column uses that
        // combo's items for display and editing.
        this.JournalCostGrid.DisplayLayout.Bands["ProjectJournalCost"].Columns["ProjectOrderID"].EditorComponent = cboCustomerOrdersGrid;
        // Only users holding this right get an editable, click-to-edit ProjectOrderID column. The
        // same right also gates deletion in JournalCostGrid_KeyDown.
        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
        {
            this.JournalCostGrid.DisplayLayout.Bands["ProjectJournalCost"].Columns["ProjectOrderID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            this.JournalCostGrid.DisplayLayout.Bands["ProjectJournalCost"].Columns["ProjectOrderID"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.JournalCostGrid.DisplayLayout.Bands["ProjectJournalCost"].Columns["ProjectOrderID"].EditorComponent = cboCustomerOrdersGrid;
        }
    }

    /// <summary>
    /// Runs LoadProfit whenever the value changes to a selected item. With no selection
    /// (SelectedIndex -1) nothing is reloaded.
    /// </summary>
    private void cboCustomerOrders_ValueChanged(object sender, System.EventArgs e)
    {
        if (cboCustomerOrders.SelectedIndex > -1)
        {
            LoadProfit();
        }
    }

    /// <summary>
    /// A null cell is skipped. The new order ID is read from the edited cell, and the journal cost
    /// row is updated in the database immediately.
    /// </summary>
    private void JournalCostGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
        if (e.Cell.Value != System.DBNull.Value)
        {
            // A null column key becomes an empty string and matches no case. Only edits to
            // ProjectOrderID reach the database.
            switch (e.Cell.Column.Key ?? "")
            {
                case "ProjectOrderID":
                    {
                        SqlCommand AdoCommand = new SqlCommand();
                        // The order ID is read from the edited cell, and the row key from the
                        // JournalCostID cell of the same row. For example, value 57 on row 1203
                        // gives "Update Journalcosts set projectorderid = 57 where JournalCostID =
                        // 1203".
                        AdoCommand.CommandText = "Update Journalcosts set projectorderid = " + Convert.ToInt32(e.Cell.Value).ToString() + " where JournalCostID = " + Convert.ToInt32(e.Cell.Row.Cells["JournalCostID"].Value).ToString();
                        subs.PerformUpdateQry(AdoCommand);
                        break;
                    }
            }


        }
    }

    /// <summary>
    /// The Delete key acts only for users with the bookkeeping right, and only after a Yes on the
    /// confirmation box. Other keys, and users without the right, pass through untouched.
    /// </summary>
    private void JournalCostGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.Delete && jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Perform Bookkeeping Fucntions With Quick Books 2003"))
        {
            if (Interaction.MsgBox("Are you sure you want to delete the selected journal cost entries?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
            {
                SqlCommand AdoCommand = new SqlCommand();
                // One command object is reused: its text is replaced and executed once per
                // selected row, so the database rows are removed before the grid rows.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in JournalCostGrid.Selected.Rows)
                {
                    AdoCommand.CommandText = "Delete from Journalcosts where JournalCostID = " + Convert.ToInt32(rw.Cells["JournalCostID"].Value).ToString();
                    subs.PerformUpdateQry(AdoCommand);
                }
                // Passing false removes the selected rows from the grid without the grid's own
                // delete prompt, since the user has already confirmed above.
                JournalCostGrid.DeleteSelectedRows(false);
            }

        }
    }

    /// <summary>
    /// Handles the combo's "Print" button. It opens either an order-level or a project-level report
    /// in a new MDI window.
    /// </summary>
    private void cboCustomerOrders_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
    {
        if (e.Button.Key == "Print")
        {
            SqlConnection AdoConnection = new SqlConnection(Functions.ADONet);
            SqlCommand AdoCommand = new SqlCommand("", AdoConnection);
            AdoConnection.Open();
            // The branch is chosen by the displayed text, not the value. Any text other than "All
            // Customer Orders", including partly typed text, prints the order report with the
            // current Value.
            if (this.cboCustomerOrders.Text != "All Customer Orders")
            {
                NewReport frmReport = new NewReport("FinalProfitQBOrder", Functions.UserID.ToString(), null, Convert.ToString(cboCustomerOrders.Value), null, null, "");
                frmReport.AccessibleDescription = "Order Final Profit QuickBooks";
                subs.AddNewMDIWindow(frmReport);
            }
            else
            {
                // The project-level report is keyed by ProjID, not by the combo's value.
                NewReport frmReport = new NewReport("FinalProfitQB", Functions.UserID.ToString(), null, ProjID.ToString(), null, null, "");
                frmReport.AccessibleDescription = "Project Final Profit QuickBooks";
                subs.AddNewMDIWindow(frmReport);

            }
            AdoConnection.Close();
        }
    }

    private void pnlIncome_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
    {

    }
}
}
