/*
 * Shows the commission figures for one project's orders in a Windows Forms user control, and lets
 * the user schedule, edit, delete and un-pay commission payments. The constructor first checks the
 * "Figure Commissions" right. Only when the check passes does it zero commissionable cost on
 * excluded purchase-order rows, build the orders grid and the scheduled-payments grid, and load
 * the sales-credit list and the orders. Selecting or double-clicking an order row refreshes the
 * payments grid and the revenue, cost and profit labels, and several handlers read that selected
 * row as the current order. Payments are edited in a separate modeless form: its Load closes the
 * wait screen and its FormClosed reloads the payments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using Infragistics.Win;
using DevExpress.XtraSplashScreen;

namespace mirevik
{

public partial class Commissions : System.Windows.Forms.UserControl
{
    /// <summary>
    /// Totals held as decimals. new Decimal(0, 0, 0, false, 2) is zero with a scale of two, so it
    /// prints as 0.00 rather than 0.
    /// </summary>
    private Decimal CommissionableCost = new Decimal(0, 0, 0, false, 2);
    private Decimal CommissionableSale = new Decimal(0, 0, 0, false, 2);
    private Decimal CommissionableProfit = new Decimal(0, 0, 0, false, 2);
    private Decimal TotalSale = new Decimal(0, 0, 0, false, 2);
    /// <summary>
    /// Project whose orders and commissions this control shows. It is set once in the constructor
    /// and passed to every load and to the repositories that feed the payment form.
    /// </summary>
    private int PrID;
    /// <summary>
    /// Corporate division passed to the constructor; it is stored only when the user holds the
    /// commissions right.
    /// </summary>
    private int CorporateDivisionID;
    private short UseLabor;
    /// <summary>
    /// Grid template that hosts the scheduled commission payments inside Panel1. Its grid is
    /// exposed through SchedCommGrid, whose setter wires the double-click and Delete-key handlers.
    /// </summary>
    public GridTemplate SchedCommCtl;
    /// <summary>
    /// Grid template that hosts the project's orders inside PnlOrders. Its grid becomes OrdersGrid,
    /// whose selection drives each refresh of the detail labels and the payments grid.
    /// </summary>
    public GridTemplate OrdersGridTemplate;
    private IOverlaySplashScreenHandle OverlayHandle = null;

    private UltraLabel _UltraLabel12;
    private UltraTextEditor _AxAePercentPaid;
    private UltraNumericEditor _AxAeProfitMargin;
    private UltraLabel _UltraLabel8;
    private UltraCurrencyEditor _AxAeTax;
    private UltraLabel _UltraLabel13;
    private UltraCurrencyEditor _AxAeActualCost;
    private UltraLabel _UltraLabel15;
    private UltraCurrencyEditor _AxAeProfit;
    private UltraCurrencyEditor _AxAeJournalCosts;
    private UltraLabel _UltraLabel16;
    private UltraCurrencyEditor _AxAeLaborCosts;
    private UltraLabel _UltraLabel17;
    private UltraCurrencyEditor _AxAeCommissionablePOCost;
    private UltraLabel _UltraLabel18;
    private UltraCurrencyEditor _AxAeCommissionableSale;
    private Panel _PnlOrders;
    private UltraGroupBox _UltraGroupBox3;
    /// <summary>
    /// InitializeComponent places this combo at (-900, -900), outside the visible area of its group
    /// box; UltraComboEditor1 and UltraComboEditor2 are placed the same way.
    /// </summary>
    private UltraComboEditor _cboOrderStaus;
    private UltraLabel _UltraLabel6;
    private UltraLabel _lblTotalSale;
    private UltraLabel _lblDeposits;
    private UltraLabel _lblPayments;
    private UltraLabel _UltraLabel23;
    private UltraLabel _lblActualCommSale;
    private UltraLabel _UltraLabel24;
    private UltraLabel _lblActualNonCommSale;
    private UltraLabel _UltraLabel27;
    private UltraLabel _UltraLabel28;
    private UltraGroupBox _UltraGroupBox1;
    private UltraLabel _UltraLabel38;
    private UltraLabel _lblEstCost;
    private UltraComboEditor _UltraComboEditor1;
    private UltraLabel _UltraLabel3;
    private UltraLabel _lblActualCost;
    private UltraLabel _lblActualLaborCost;
    private UltraLabel _lblJournalCost;
    private UltraLabel _UltraLabel30;
    private UltraLabel _lblTaxCost;
    private UltraLabel _UltraLabel34;
    private UltraLabel _UltraLabel36;
    private UltraToolTipManager _UltraToolTipManager1;
    private UltraGroupBox _UltraGroupBox4;
    private UltraPanel _UltraPanel1;
    private UltraSplitter _UltraSplitter1;
    private UltraPanel _UltraPanel2;
    private UltraGroupBox _UltraGroupBox2;
    private UltraLabel _UltraLabel19;
    private UltraLabel _lblPercentInvoiced;
    private UltraComboEditor _UltraComboEditor2;
    private UltraLabel _UltraLabel21;
    private UltraLabel _lblPercentPaid;
    private UltraLabel _lblUnbilledCost;
    private UltraLabel _lblEstProfit;
    private UltraLabel _UltraLabel40;
    private UltraLabel _lblActualProfit;
    private UltraLabel _UltraLabel42;
    private UltraLabel _lblCommissionableProfit;
    private UltraLabel _UltraLabel44;
    private UltraLabel _UltraLabel47;
    private UltraLabel _UltraLabel20;
    private UltraLabel _lblTotalCommCost;
    private UltraLabel _UltraLabel22;
    private UltraLabel _lblEstCommSale;
    private ContextMenuStrip _ContextMenuStrip1;
    private UltraLabel _titleActionItemCost;
    private UltraLabel _lblActionItemCost;
    private System.ComponentModel.IContainer components;
    private UltraCurrencyEditor _AxAePaymentsReceived;
    private UltraCurrencyEditor _AxAeInvoiced;
    private UltraCurrencyEditor _AxAeSalePrice;
    private UltraLabel _UltraLabel7;
    private UltraLabel _UltraLabel9;
    private UltraLabel _UltraLabel10;
    private UltraLabel _UltraLabel11;
    private UltraCurrencyEditor _AxAeCommissionableProfit;
    private UltraCurrencyEditor _AxAeTotalCommissionableCost;
    private UltraLabel _UltraLabel1;
    private UltraLabel _UltraLabel2;
    private UltraLabel _UltraLabel14;
    private UltraTextEditor _AxAePercentInvoiced;
    private UltraLabel _UltraLabel4;
    private UltraGroupBox _grpCreditAcc;
    private UltraButton _Button3;
    private UltraListView _ListView2;
    private UltraLabel _UltraLabel5;
    private Panel _Panel1;

    /// <summary>
    /// Builds the control for one project. If the user lacks the "Figure Commissions" right, only a
    /// message is shown and nothing else runs: PrID stays 0, no grid template is created, and
    /// SchedCommGrid and OrdersGrid stay null. The load methods and handlers therefore need an
    /// instance that passed the check.
    /// </summary>
    public Commissions(int prjID, int CorpDivID)
    {
        InitializeComponent();
        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Figure Commissions") == false)
        {
            Interaction.MsgBox("You do not have rights to view this module. Please request rights from your Administrator.", MsgBoxStyle.OkOnly);
        }
        else
        {
            PrID = prjID;
            CorporateDivisionID = CorpDivID;
            Dock = DockStyle.Fill;
            // One SqlCommand carries both statements. The @ProjectID parameter is added once and
            // stays attached while only CommandText is swapped, so the second update reuses it.
            SqlCommand qry = new SqlCommand();
            qry.Parameters.AddWithValue("@ProjectID", prjID);
            // Purchase-order rows flagged as not commissionable get a CommissionableCost of 0, so
            // they add nothing to any total built from that column. This runs every time the
            // control is opened for the project.
            qry.CommandText = "Update ProjectPurchaseOrders set CommissionableCost = 0 where commissionable = 0 and projectid = @ProjectID";
            subs.PerformUpdateQry(qry);
            // Deleted purchase orders, and those with a revised PO number, are zeroed as well. The
            // two updates are independent, so a row that meets both conditions is simply set to 0
            // twice.
            qry.CommandText = "Update ProjectPurchaseOrders set commissionablecost = 0 where (deleted = 1 or revisedponumber is not null) and projectid = @ProjectID";
            subs.PerformUpdateQry(qry);

            // The template is created and docked into Panel1 before its grid is assigned to
            // SchedCommGrid, because that assignment is what hooks DoubleClickRow and KeyDown.
            this.SchedCommCtl = new GridTemplate(null, string.Empty, DragRecordType.None);
            this.SchedCommCtl.Dock = DockStyle.Fill;
            Panel1.Controls.Add(SchedCommCtl);
            SchedCommGrid = this.SchedCommCtl.grid;
            // The "Mark as Unpaid" menu is attached only to the payments grid, so
            // ToolStripMenu_onClick can treat the menu's SourceControl as this grid.
            SchedCommGrid.ContextMenuStrip = ContextMenuStrip1;

            this.OrdersGridTemplate = new GridTemplate(null, string.Empty, DragRecordType.None);
            this.OrdersGridTemplate.Dock = DockStyle.Fill;
            PnlOrders.Controls.Add(OrdersGridTemplate);
            // Assigning through the OrdersGrid property hooks DoubleClickRow and
            // AfterSelectChange, so the handlers are in place before LoadOrders binds and selects
            // rows.
            OrdersGrid = this.OrdersGridTemplate.grid;

            // With single row selection, Selected.Rows[0] is the only selected order, and the
            // handlers below read it as the current order.
            OrdersGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Single;

            // Load grid rows
            LoadPSalespeople(PrID);
            // LoadOrders runs after all the wiring above. It also selects the first order when
            // there is one, which gives the later handlers a row to read.
            LoadOrders(PrID);
            // Runs last, so the tooltip text is taken from UltraLabel6 after InitializeComponent
            // has set it.
            SetToolTips();
        }

    }

    /// <summary>
    /// Each designer-control property in this class wraps its backing field in accessors marked
    /// MethodImplOptions.Synchronized, so every get or set locks on this instance. The plain ones
    /// do nothing else.
    /// </summary>
    internal virtual UltraLabel UltraLabel12
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel12; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel12 = value; }
    }

    internal virtual UltraTextEditor AxAePercentPaid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAePercentPaid; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAePercentPaid = value; }
    }

    internal virtual UltraNumericEditor AxAeProfitMargin
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeProfitMargin; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeProfitMargin = value; }
    }

    internal virtual UltraLabel UltraLabel8
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel8; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel8 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeTax
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeTax; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeTax = value; }
    }

    internal virtual UltraLabel UltraLabel13
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel13; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel13 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeActualCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeActualCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeActualCost = value; }
    }

    internal virtual UltraLabel UltraLabel15
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel15; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel15 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeProfit
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeProfit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeProfit = value; }
    }

    internal virtual UltraCurrencyEditor AxAeJournalCosts
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeJournalCosts; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeJournalCosts = value; }
    }

    internal virtual UltraLabel UltraLabel16
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel16; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel16 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeLaborCosts
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeLaborCosts; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeLaborCosts = value; }
    }

    internal virtual UltraLabel UltraLabel17
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel17; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel17 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeCommissionablePOCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeCommissionablePOCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeCommissionablePOCost = value; }
    }

    internal virtual UltraLabel UltraLabel18
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel18; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel18 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeCommissionableSale
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeCommissionableSale; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeCommissionableSale = value; }
    }

    internal virtual Panel PnlOrders
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _PnlOrders; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _PnlOrders = value; }
    }

    private UltraGrid _SchedCommGrid;

    /// <summary>
    /// Exposes the payments grid. The setter moves the DoubleClickRow and KeyDown handlers from the
    /// old grid to the new one, so replacing the grid never leaves two grids raising edits or
    /// deletes.
    /// </summary>
    internal virtual UltraGrid SchedCommGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _SchedCommGrid; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            // Unhooking matters only when a grid is replaced. On the first assignment, from the
            // constructor, the old value is null and this step is skipped.
            if (_SchedCommGrid != null)
            {
                _SchedCommGrid.DoubleClickRow -= SchedCommGrid_DoubleClickRow;
                _SchedCommGrid.KeyDown -= SchedCommGrid_KeyDown;
            }

            _SchedCommGrid = value;
            if (_SchedCommGrid != null)
            {
                _SchedCommGrid.DoubleClickRow += SchedCommGrid_DoubleClickRow;
                _SchedCommGrid.KeyDown += SchedCommGrid_KeyDown;
            }
        }
    }

    internal virtual UltraGroupBox UltraGroupBox3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraGroupBox3; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraGroupBox3 = value; }
    }

    internal virtual UltraComboEditor cboOrderStaus
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _cboOrderStaus; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _cboOrderStaus = value; }
    }

    internal virtual UltraLabel UltraLabel6
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel6; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel6 = value; }
    }

    internal virtual UltraLabel lblTotalSale
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblTotalSale; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblTotalSale = value; }
    }

    internal virtual UltraLabel lblDeposits
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblDeposits; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblDeposits = value; }
    }

    internal virtual UltraLabel lblPayments
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblPayments; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblPayments = value; }
    }

    internal virtual UltraLabel UltraLabel23
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel23; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel23 = value; }
    }

    internal virtual UltraLabel lblActualCommSale
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblActualCommSale; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblActualCommSale = value; }
    }

    internal virtual UltraLabel UltraLabel24
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel24; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel24 = value; }
    }

    internal virtual UltraLabel lblActualNonCommSale
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblActualNonCommSale; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblActualNonCommSale = value; }
    }

    internal virtual UltraLabel UltraLabel27
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel27; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel27 = value; }
    }

    internal virtual UltraLabel UltraLabel28
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel28; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel28 = value; }
    }

    internal virtual UltraGroupBox UltraGroupBox1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraGroupBox1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraGroupBox1 = value; }
    }

    internal virtual UltraLabel UltraLabel38
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel38; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel38 = value; }
    }

    internal virtual UltraLabel lblEstCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblEstCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblEstCost = value; }
    }

    internal virtual UltraComboEditor UltraComboEditor1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraComboEditor1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraComboEditor1 = value; }
    }

    internal virtual UltraLabel UltraLabel3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel3; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel3 = value; }
    }

    internal virtual UltraLabel lblActualCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblActualCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblActualCost = value; }
    }

    internal virtual UltraLabel lblActualLaborCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblActualLaborCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblActualLaborCost = value; }
    }

    internal virtual UltraLabel lblJournalCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblJournalCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblJournalCost = value; }
    }

    internal virtual UltraLabel UltraLabel30
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel30; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel30 = value; }
    }

    internal virtual UltraLabel lblTaxCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblTaxCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblTaxCost = value; }
    }

    internal virtual UltraLabel UltraLabel34
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel34; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel34 = value; }
    }

    internal virtual UltraLabel UltraLabel36
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel36; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel36 = value; }
    }

    internal virtual UltraToolTipManager UltraToolTipManager1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraToolTipManager1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraToolTipManager1 = value; }
    }

    internal virtual UltraGroupBox UltraGroupBox4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraGroupBox4; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraGroupBox4 = value; }
    }

    internal virtual UltraPanel UltraPanel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraPanel1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraPanel1 = value; }
    }

    internal virtual UltraSplitter UltraSplitter1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraSplitter1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraSplitter1 = value; }
    }

    internal virtual UltraPanel UltraPanel2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraPanel2; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraPanel2 = value; }
    }

    internal virtual UltraGroupBox UltraGroupBox2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraGroupBox2; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraGroupBox2 = value; }
    }

    internal virtual UltraLabel UltraLabel19
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel19; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel19 = value; }
    }

    internal virtual UltraLabel lblPercentInvoiced
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblPercentInvoiced; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblPercentInvoiced = value; }
    }

    internal virtual UltraComboEditor UltraComboEditor2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraComboEditor2; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraComboEditor2 = value; }
    }

    internal virtual UltraLabel UltraLabel21
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel21; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel21 = value; }
    }

    internal virtual UltraLabel lblPercentPaid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblPercentPaid; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblPercentPaid = value; }
    }

    internal virtual UltraLabel lblUnbilledCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblUnbilledCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblUnbilledCost = value; }
    }

    internal virtual UltraLabel lblEstProfit
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblEstProfit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblEstProfit = value; }
    }

    internal virtual UltraLabel UltraLabel40
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel40; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel40 = value; }
    }

    internal virtual UltraLabel lblActualProfit
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblActualProfit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblActualProfit = value; }
    }

    internal virtual UltraLabel UltraLabel42
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel42; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel42 = value; }
    }

    internal virtual UltraLabel lblCommissionableProfit
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblCommissionableProfit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblCommissionableProfit = value; }
    }

    internal virtual UltraLabel UltraLabel44
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel44; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel44 = value; }
    }

    internal virtual UltraLabel UltraLabel47
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel47; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel47 = value; }
    }

    internal virtual UltraLabel UltraLabel20
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel20; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel20 = value; }
    }

    internal virtual UltraLabel lblTotalCommCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblTotalCommCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblTotalCommCost = value; }
    }

    internal virtual UltraLabel UltraLabel22
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel22; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel22 = value; }
    }

    internal virtual UltraLabel lblEstCommSale
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblEstCommSale; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblEstCommSale = value; }
    }

    internal virtual ContextMenuStrip ContextMenuStrip1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _ContextMenuStrip1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _ContextMenuStrip1 = value; }
    }

    private ToolStripMenuItem _ToolStripMenuItem1;

    /// <summary>
    /// The setter moves the Click handler between menu items. InitializeComponent subscribes the
    /// field _ToolStripMenuItem1 directly, so this setter only matters when code assigns a
    /// different item through the property.
    /// </summary>
    internal virtual ToolStripMenuItem ToolStripMenuItem1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _ToolStripMenuItem1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_ToolStripMenuItem1 != null)
            {
                _ToolStripMenuItem1.Click -= ToolStripMenu_onClick;
            }

            _ToolStripMenuItem1 = value;
            if (_ToolStripMenuItem1 != null)
            {
                _ToolStripMenuItem1.Click += ToolStripMenu_onClick;
            }
        }
    }

    /// <summary>
    /// Marks the selected scheduled payments as unpaid. The grid is found from the clicked menu
    /// item, through its owning ContextMenuStrip and that strip's SourceControl. The accounting
    /// check is all-or-nothing: if any selected payment has SentToAccounting = 1, none are changed.
    /// Otherwise each payment's PaidDate is cleared and AmountPaid is set to 0. The payments grid
    /// is then reloaded for the order selected in OrdersGrid.
    /// </summary>
    private void ToolStripMenu_onClick(object sender, System.EventArgs e)
    {
        var menuItem = (ToolStripMenuItem)sender;
        var cm = (ContextMenuStrip)menuItem.Owner;
        var grd = (UltraGrid)cm.SourceControl;
        using (EMDataContext _dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
        {
            List<int> Ids = new List<int>();
            // IDs are read through their string form and then parsed, so a cell holding 12 or "12"
            // both give 12. An empty selection leaves the list empty: the check finds nothing and
            // the loop does nothing, but the grid is still reloaded.
            foreach (UltraGridRow row in grd.Selected.Rows)
                Ids.Add(int.Parse(Conversions.ToString(row.Cells["ProjectCommissionID"].Value)));

            // One query tests all selected IDs at once, because Entity Framework Core turns
            // Contains on a local list into an IN filter. For example, IDs 5 and 9 with only 9
            // sent to accounting return one row, and that stops the whole operation.
            List<jalvoTec.ProjectCommissions> selectedCommRows = _dbContext.ProjectCommissions.Where(comm => Ids.Contains(comm.ProjectCommissionId) && comm.SentToAccounting == 1).ToList();

            if (selectedCommRows.Count() != 0)
            {
                Interaction.MsgBox("Cannot Mark as Unpaid.  This Commission has already been sent to Accounting.", MsgBoxStyle.OkOnly);
                return;
            }
            else
            {
                foreach (int id in Ids)
                {
                    // Each payment is fetched and saved on its own, so SaveChanges runs once per
                    // selected row. If the third of three saves fails, the first two are already
                    // stored as unpaid.
                    var Comm = _dbContext.ProjectCommissions.Where(comm => comm.ProjectCommissionId == id).FirstOrDefault();
                    Comm.PaidDate = null;
                    Comm.AmountPaid = 0;
                    _dbContext.SaveChanges();
                }
            }
        }


        // The reload uses the order selected in OrdersGrid. That order is the one whose payments
        // LoadPayments last put in the grid, as long as the selection has not changed since.
        LoadPayments(PrID, Conversions.ToInteger(OrdersGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value.ToString()));

    }

    /// <summary>
    /// Disposes the designer container, which owns the tooltip manager and the context menu created
    /// with it, before the base control disposes its child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    internal virtual UltraCurrencyEditor AxAePaymentsReceived
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAePaymentsReceived; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAePaymentsReceived = value; }
    }

    internal virtual UltraCurrencyEditor AxAeInvoiced
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeInvoiced; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeInvoiced = value; }
    }

    internal virtual UltraCurrencyEditor AxAeSalePrice
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeSalePrice; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeSalePrice = value; }
    }

    internal virtual UltraLabel UltraLabel7
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel7; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel7 = value; }
    }

    internal virtual UltraLabel UltraLabel9
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel9; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel9 = value; }
    }

    internal virtual UltraLabel UltraLabel10
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel10; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel10 = value; }
    }

    internal virtual UltraLabel UltraLabel11
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel11; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel11 = value; }
    }

    internal virtual UltraCurrencyEditor AxAeCommissionableProfit
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeCommissionableProfit; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeCommissionableProfit = value; }
    }

    internal virtual UltraCurrencyEditor AxAeTotalCommissionableCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAeTotalCommissionableCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAeTotalCommissionableCost = value; }
    }

    internal virtual UltraLabel UltraLabel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel1 = value; }
    }

    internal virtual UltraLabel UltraLabel2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel2; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel2 = value; }
    }

    internal virtual UltraLabel UltraLabel14
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel14; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel14 = value; }
    }

    internal virtual UltraTextEditor AxAePercentInvoiced
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _AxAePercentInvoiced; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _AxAePercentInvoiced = value; }
    }

    internal virtual UltraLabel UltraLabel4
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel4; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel4 = value; }
    }

    internal virtual UltraGroupBox grpCreditAcc
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _grpCreditAcc; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _grpCreditAcc = value; }
    }

    /// <summary>
    /// InitializeComponent hooks Button3_Click on the field _Button3 directly, so this setter's
    /// rewiring applies only when a new button is assigned through the property.
    /// </summary>
    internal virtual UltraButton Button3
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _Button3; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_Button3 != null)
            {
                _Button3.Click -= Button3_Click;
            }

            _Button3 = value;
            if (_Button3 != null)
            {
                _Button3.Click += Button3_Click;
            }
        }
    }

    /// <summary>
    /// The sales-credit list follows the same pattern. ItemDoubleClick is hooked on the field in
    /// InitializeComponent, and this setter only moves it when the list is replaced through the
    /// property.
    /// </summary>
    internal virtual UltraListView ListView2
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _ListView2; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_ListView2 != null)
            {
                _ListView2.ItemDoubleClick -= ListView2_ItemDoubleClick;
            }

            _ListView2 = value;
            if (_ListView2 != null)
            {
                _ListView2.ItemDoubleClick += ListView2_ItemDoubleClick;
            }
        }
    }

    internal virtual UltraLabel UltraLabel5
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _UltraLabel5; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _UltraLabel5 = value; }
    }

    internal virtual Panel Panel1
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _Panel1; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _Panel1 = value; }
    }

    private UltraGrid _OrdersGrid;

    /// <summary>
    /// Exposes the orders grid. The setter moves both DoubleClickRow and AfterSelectChange between
    /// grids, and these two events are what refresh the payments grid and the detail labels.
    /// </summary>
    internal virtual UltraGrid OrdersGrid
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _OrdersGrid; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            if (_OrdersGrid != null)
            {
                _OrdersGrid.DoubleClickRow -= OrdersGrid_DoubleClickRow;
                _OrdersGrid.AfterSelectChange -= OrdersGrid_SelectRow;
            }

            _OrdersGrid = value;
            if (_OrdersGrid != null)
            {
                _OrdersGrid.DoubleClickRow += OrdersGrid_DoubleClickRow;
                _OrdersGrid.AfterSelectChange += OrdersGrid_SelectRow;
            }
        }
    }

    internal virtual UltraLabel titleActionItemCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _titleActionItemCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _titleActionItemCost = value; }
    }

    internal virtual UltraLabel lblActionItemCost
    {
        [MethodImpl(MethodImplOptions.Synchronized)]
        get { return _lblActionItemCost; }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set { _lblActionItemCost = value; }
    }

    /// <summary>
    /// Builds the layout. UltraPanel1 is docked at the top and holds the Orders group box with
    /// PnlOrders, with a splitter below it. UltraPanel2 fills the rest with the revenue, cost and
    /// invoiced group boxes, the Schedule Payment button, the sales-credit list, and Panel1 for the
    /// payments grid. The read-only editors and their captions are added to the control itself
    /// rather than to a panel. DebuggerStepThrough makes the debugger step over this method.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn SubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SalesCredit");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn SubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CreditType");
            Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo UltraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance38 = new Infragistics.Win.Appearance();
            this._AxAePaymentsReceived = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeInvoiced = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeSalePrice = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeCommissionableProfit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeTotalCommissionableCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAePercentInvoiced = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._grpCreditAcc = new Infragistics.Win.Misc.UltraGroupBox();
            this._ListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
            this._ListView2.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ListView2_ItemDoubleClick);
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            this._Panel1 = new System.Windows.Forms.Panel();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAePercentPaid = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._AxAeProfitMargin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeTax = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeActualCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeProfit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._AxAeJournalCosts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeLaborCosts = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeCommissionablePOCost = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeCommissionableSale = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this._PnlOrders = new System.Windows.Forms.Panel();
            this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this._lblEstCommSale = new Infragistics.Win.Misc.UltraLabel();
            this._cboOrderStaus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalSale = new Infragistics.Win.Misc.UltraLabel();
            this._lblDeposits = new Infragistics.Win.Misc.UltraLabel();
            this._lblPayments = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this._lblActualCommSale = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this._lblActualNonCommSale = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._lblActionItemCost = new Infragistics.Win.Misc.UltraLabel();
            this._titleActionItemCost = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this._lblTotalCommCost = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this._lblEstCost = new Infragistics.Win.Misc.UltraLabel();
            this._UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._lblActualCost = new Infragistics.Win.Misc.UltraLabel();
            this._lblActualLaborCost = new Infragistics.Win.Misc.UltraLabel();
            this._lblJournalCost = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this._lblTaxCost = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel36 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this._UltraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._UltraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this._lblPercentInvoiced = new Infragistics.Win.Misc.UltraLabel();
            this._UltraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this._lblPercentPaid = new Infragistics.Win.Misc.UltraLabel();
            this._lblUnbilledCost = new Infragistics.Win.Misc.UltraLabel();
            this._lblEstProfit = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this._lblActualProfit = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this._lblCommissionableProfit = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel44 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this._ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this._ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenu_onClick);
            ((System.ComponentModel.ISupportInitialize)(this._AxAePaymentsReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeCommissionableProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeTotalCommissionableCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAePercentInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._grpCreditAcc)).BeginInit();
            this._grpCreditAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._ListView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAePercentPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeActualCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeLaborCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeCommissionablePOCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeCommissionableSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox3)).BeginInit();
            this._UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboOrderStaus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox4)).BeginInit();
            this._UltraGroupBox4.SuspendLayout();
            this._UltraPanel1.ClientArea.SuspendLayout();
            this._UltraPanel1.SuspendLayout();
            this._UltraPanel2.ClientArea.SuspendLayout();
            this._UltraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor2)).BeginInit();
            this._ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _AxAePaymentsReceived
            // 
            this._AxAePaymentsReceived.AutoSize = false;
            this._AxAePaymentsReceived.Location = new System.Drawing.Point(804, 563);
            this._AxAePaymentsReceived.Name = "_AxAePaymentsReceived";
            this._AxAePaymentsReceived.ReadOnly = true;
            this._AxAePaymentsReceived.Size = new System.Drawing.Size(105, 22);
            this._AxAePaymentsReceived.TabIndex = 1215;
            // 
            // _AxAeInvoiced
            // 
            this._AxAeInvoiced.AutoSize = false;
            this._AxAeInvoiced.Location = new System.Drawing.Point(804, 539);
            this._AxAeInvoiced.Name = "_AxAeInvoiced";
            this._AxAeInvoiced.ReadOnly = true;
            this._AxAeInvoiced.Size = new System.Drawing.Size(105, 22);
            this._AxAeInvoiced.TabIndex = 1214;
            // 
            // _AxAeSalePrice
            // 
            this._AxAeSalePrice.AutoSize = false;
            this._AxAeSalePrice.Location = new System.Drawing.Point(804, 491);
            this._AxAeSalePrice.Name = "_AxAeSalePrice";
            this._AxAeSalePrice.ReadOnly = true;
            this._AxAeSalePrice.Size = new System.Drawing.Size(105, 22);
            this._AxAeSalePrice.TabIndex = 1211;
            // 
            // _UltraLabel7
            // 
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel7.Location = new System.Drawing.Point(734, 495);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(58, 14);
            this._UltraLabel7.TabIndex = 1216;
            this._UltraLabel7.Text = "Sale Price";
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.Location = new System.Drawing.Point(734, 567);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(62, 14);
            this._UltraLabel9.TabIndex = 1220;
            this._UltraLabel9.Text = "Pymts Rec.";
            // 
            // _UltraLabel10
            // 
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel10.Location = new System.Drawing.Point(927, 495);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(65, 14);
            this._UltraLabel10.TabIndex = 1218;
            this._UltraLabel10.Text = "Comm Sale";
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.Location = new System.Drawing.Point(734, 543);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(46, 14);
            this._UltraLabel11.TabIndex = 1219;
            this._UltraLabel11.Text = "Invoiced";
            // 
            // _AxAeCommissionableProfit
            // 
            this._AxAeCommissionableProfit.AutoSize = false;
            this._AxAeCommissionableProfit.Location = new System.Drawing.Point(1029, 611);
            this._AxAeCommissionableProfit.Name = "_AxAeCommissionableProfit";
            this._AxAeCommissionableProfit.ReadOnly = true;
            this._AxAeCommissionableProfit.Size = new System.Drawing.Size(105, 22);
            this._AxAeCommissionableProfit.TabIndex = 1222;
            // 
            // _AxAeTotalCommissionableCost
            // 
            this._AxAeTotalCommissionableCost.AutoSize = false;
            this._AxAeTotalCommissionableCost.Location = new System.Drawing.Point(1029, 587);
            this._AxAeTotalCommissionableCost.Name = "_AxAeTotalCommissionableCost";
            this._AxAeTotalCommissionableCost.ReadOnly = true;
            this._AxAeTotalCommissionableCost.Size = new System.Drawing.Size(105, 22);
            this._AxAeTotalCommissionableCost.TabIndex = 1221;
            // 
            // _UltraLabel1
            // 
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel1.Location = new System.Drawing.Point(927, 613);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(69, 14);
            this._UltraLabel1.TabIndex = 1224;
            this._UltraLabel1.Text = "Comm Profit";
            // 
            // _UltraLabel2
            // 
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel2.Location = new System.Drawing.Point(927, 590);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(95, 14);
            this._UltraLabel2.TabIndex = 1223;
            this._UltraLabel2.Text = "Total Comm Cost";
            // 
            // _UltraLabel14
            // 
            Appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UltraLabel14.Appearance = Appearance2;
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._UltraLabel14.Location = new System.Drawing.Point(1149, 495);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(61, 15);
            this._UltraLabel14.TabIndex = 1226;
            this._UltraLabel14.Text = "% Invoiced";
            // 
            // _AxAePercentInvoiced
            // 
            Appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance5.TextHAlignAsString = "Right";
            this._AxAePercentInvoiced.Appearance = Appearance5;
            this._AxAePercentInvoiced.AutoSize = false;
            this._AxAePercentInvoiced.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAePercentInvoiced.Location = new System.Drawing.Point(1237, 492);
            this._AxAePercentInvoiced.Name = "_AxAePercentInvoiced";
            this._AxAePercentInvoiced.ReadOnly = true;
            this._AxAePercentInvoiced.Size = new System.Drawing.Size(105, 20);
            this._AxAePercentInvoiced.TabIndex = 1225;
            this._AxAePercentInvoiced.TabStop = false;
            this._AxAePercentInvoiced.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(1149, 540);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(68, 14);
            this._UltraLabel4.TabIndex = 1230;
            this._UltraLabel4.Text = "Profit Margin";
            // 
            // _grpCreditAcc
            // 
            this._grpCreditAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._grpCreditAcc.Controls.Add(this._ListView2);
            this._grpCreditAcc.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomOutsideBorder;
            this._grpCreditAcc.Location = new System.Drawing.Point(1017, 3);
            this._grpCreditAcc.Name = "_grpCreditAcc";
            this._grpCreditAcc.Size = new System.Drawing.Size(332, 183);
            this._grpCreditAcc.TabIndex = 1231;
            this._grpCreditAcc.Text = "Sales Credit";
            this._grpCreditAcc.UseMnemonic = false;
            // 
            // _ListView2
            // 
            this._ListView2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this._ListView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListView2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._ListView2.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.ItemSettings.HideSelection = false;
            this._ListView2.ItemSettings.HotTracking = true;
            this._ListView2.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this._ListView2.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.Disabled;
            this._ListView2.Location = new System.Drawing.Point(3, 3);
            this._ListView2.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
            this._ListView2.MainColumn.DataType = typeof(string);
            this._ListView2.MainColumn.Key = "Salesperson";
            this._ListView2.MainColumn.Text = "Salesperson";
            this._ListView2.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListView2.MainColumn.Width = 128;
            this._ListView2.Name = "_ListView2";
            this._ListView2.ShowGroups = false;
            this._ListView2.Size = new System.Drawing.Size(308, 177);
            SubItemColumn1.DataType = typeof(decimal);
            SubItemColumn1.Key = "SalesCredit";
            SubItemColumn1.Text = "Credit %";
            SubItemColumn1.VisiblePositionInDetailsView = 1;
            SubItemColumn1.Width = 58;
            SubItemColumn2.DataType = typeof(string);
            SubItemColumn2.Key = "CreditType";
            SubItemColumn2.Text = "Credit Type";
            SubItemColumn2.VisiblePositionInDetailsView = 2;
            SubItemColumn2.Width = 84;
            this._ListView2.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            SubItemColumn1,
            SubItemColumn2});
            this._ListView2.TabIndex = 290;
            this._ListView2.TabStop = false;
            this._ListView2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this._ListView2.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListView2.ViewSettingsDetails.FullRowSelect = true;
            Appearance9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            Appearance9.ForegroundAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this._ListView2.ViewSettingsDetails.SubItemAppearance = Appearance9;
            this._ListView2.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.None;
            // 
            // _Button3
            // 
            this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button3.Location = new System.Drawing.Point(864, 162);
            this._Button3.Name = "_Button3";
            this._Button3.ShowFocusRect = false;
            this._Button3.Size = new System.Drawing.Size(100, 25);
            this._Button3.TabIndex = 291;
            this._Button3.TabStop = false;
            this._Button3.Text = "Schedule Payment";
            // 
            // _Panel1
            // 
            this._Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._Panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._Panel1.Location = new System.Drawing.Point(0, 213);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(1355, 259);
            this._Panel1.TabIndex = 1232;
            // 
            // _UltraLabel5
            // 
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel5.Location = new System.Drawing.Point(6, 193);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(594, 14);
            this._UltraLabel5.TabIndex = 1233;
            this._UltraLabel5.Text = "Scheduled Commission Payments (Double Click to Edit / Delete to Remove) && (Right" +
    " Click to Remove From Paid)";
            // 
            // _UltraLabel12
            // 
            Appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this._UltraLabel12.Appearance = Appearance14;
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._UltraLabel12.Location = new System.Drawing.Point(1149, 517);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(40, 15);
            this._UltraLabel12.TabIndex = 1237;
            this._UltraLabel12.Text = "% Paid";
            // 
            // _AxAePercentPaid
            // 
            Appearance15.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance15.TextHAlignAsString = "Right";
            this._AxAePercentPaid.Appearance = Appearance15;
            this._AxAePercentPaid.AutoSize = false;
            this._AxAePercentPaid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this._AxAePercentPaid.Location = new System.Drawing.Point(1237, 514);
            this._AxAePercentPaid.Name = "_AxAePercentPaid";
            this._AxAePercentPaid.ReadOnly = true;
            this._AxAePercentPaid.Size = new System.Drawing.Size(105, 20);
            this._AxAePercentPaid.TabIndex = 1236;
            this._AxAePercentPaid.TabStop = false;
            this._AxAePercentPaid.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _AxAeProfitMargin
            // 
            this._AxAeProfitMargin.AutoSize = false;
            this._AxAeProfitMargin.Location = new System.Drawing.Point(1237, 537);
            this._AxAeProfitMargin.MaskInput = "{LOC}nn.nn";
            this._AxAeProfitMargin.Name = "_AxAeProfitMargin";
            this._AxAeProfitMargin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this._AxAeProfitMargin.ReadOnly = true;
            this._AxAeProfitMargin.Size = new System.Drawing.Size(105, 20);
            this._AxAeProfitMargin.TabIndex = 1238;
            // 
            // _UltraLabel8
            // 
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(734, 519);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(23, 14);
            this._UltraLabel8.TabIndex = 1240;
            this._UltraLabel8.Text = "Tax";
            // 
            // _AxAeTax
            // 
            this._AxAeTax.AutoSize = false;
            this._AxAeTax.Location = new System.Drawing.Point(804, 515);
            this._AxAeTax.Name = "_AxAeTax";
            this._AxAeTax.ReadOnly = true;
            this._AxAeTax.Size = new System.Drawing.Size(105, 22);
            this._AxAeTax.TabIndex = 1239;
            // 
            // _UltraLabel13
            // 
            this._UltraLabel13.AutoSize = true;
            this._UltraLabel13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel13.Location = new System.Drawing.Point(734, 591);
            this._UltraLabel13.Name = "_UltraLabel13";
            this._UltraLabel13.Size = new System.Drawing.Size(64, 14);
            this._UltraLabel13.TabIndex = 1242;
            this._UltraLabel13.Text = "Actual Cost";
            // 
            // _AxAeActualCost
            // 
            this._AxAeActualCost.AutoSize = false;
            this._AxAeActualCost.Location = new System.Drawing.Point(804, 587);
            this._AxAeActualCost.Name = "_AxAeActualCost";
            this._AxAeActualCost.ReadOnly = true;
            this._AxAeActualCost.Size = new System.Drawing.Size(105, 22);
            this._AxAeActualCost.TabIndex = 1241;
            // 
            // _UltraLabel15
            // 
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel15.Location = new System.Drawing.Point(734, 615);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(32, 14);
            this._UltraLabel15.TabIndex = 1244;
            this._UltraLabel15.Text = "Profit";
            // 
            // _AxAeProfit
            // 
            this._AxAeProfit.AutoSize = false;
            this._AxAeProfit.Location = new System.Drawing.Point(804, 611);
            this._AxAeProfit.Name = "_AxAeProfit";
            this._AxAeProfit.ReadOnly = true;
            this._AxAeProfit.Size = new System.Drawing.Size(105, 21);
            this._AxAeProfit.TabIndex = 1243;
            // 
            // _AxAeJournalCosts
            // 
            this._AxAeJournalCosts.AutoSize = false;
            this._AxAeJournalCosts.Location = new System.Drawing.Point(1029, 539);
            this._AxAeJournalCosts.Name = "_AxAeJournalCosts";
            this._AxAeJournalCosts.ReadOnly = true;
            this._AxAeJournalCosts.Size = new System.Drawing.Size(105, 22);
            this._AxAeJournalCosts.TabIndex = 1245;
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            this._UltraLabel16.Location = new System.Drawing.Point(927, 544);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(68, 14);
            this._UltraLabel16.TabIndex = 1246;
            this._UltraLabel16.Text = "Journal Cost";
            // 
            // _AxAeLaborCosts
            // 
            this._AxAeLaborCosts.AutoSize = false;
            this._AxAeLaborCosts.Location = new System.Drawing.Point(1029, 563);
            this._AxAeLaborCosts.Name = "_AxAeLaborCosts";
            this._AxAeLaborCosts.ReadOnly = true;
            this._AxAeLaborCosts.Size = new System.Drawing.Size(105, 22);
            this._AxAeLaborCosts.TabIndex = 1247;
            // 
            // _UltraLabel17
            // 
            this._UltraLabel17.AutoSize = true;
            this._UltraLabel17.Location = new System.Drawing.Point(927, 567);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(59, 14);
            this._UltraLabel17.TabIndex = 1248;
            this._UltraLabel17.Text = "Labor Cost";
            // 
            // _AxAeCommissionablePOCost
            // 
            this._AxAeCommissionablePOCost.AutoSize = false;
            this._AxAeCommissionablePOCost.Location = new System.Drawing.Point(1029, 515);
            this._AxAeCommissionablePOCost.Name = "_AxAeCommissionablePOCost";
            this._AxAeCommissionablePOCost.ReadOnly = true;
            this._AxAeCommissionablePOCost.Size = new System.Drawing.Size(105, 22);
            this._AxAeCommissionablePOCost.TabIndex = 1249;
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.AutoSize = true;
            this._UltraLabel18.Location = new System.Drawing.Point(927, 519);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(64, 14);
            this._UltraLabel18.TabIndex = 1250;
            this._UltraLabel18.Text = "Comm Cost";
            // 
            // _AxAeCommissionableSale
            // 
            this._AxAeCommissionableSale.AutoSize = false;
            this._AxAeCommissionableSale.Location = new System.Drawing.Point(1029, 491);
            this._AxAeCommissionableSale.Name = "_AxAeCommissionableSale";
            this._AxAeCommissionableSale.ReadOnly = true;
            this._AxAeCommissionableSale.Size = new System.Drawing.Size(105, 22);
            this._AxAeCommissionableSale.TabIndex = 1213;
            // 
            // _PnlOrders
            // 
            this._PnlOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PnlOrders.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._PnlOrders.Location = new System.Drawing.Point(0, 19);
            this._PnlOrders.Name = "_PnlOrders";
            this._PnlOrders.Size = new System.Drawing.Size(1355, 166);
            this._PnlOrders.TabIndex = 1233;
            // 
            // _UltraGroupBox3
            // 
            this._UltraGroupBox3.Controls.Add(this._UltraLabel22);
            this._UltraGroupBox3.Controls.Add(this._lblEstCommSale);
            this._UltraGroupBox3.Controls.Add(this._cboOrderStaus);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel6);
            this._UltraGroupBox3.Controls.Add(this._lblTotalSale);
            this._UltraGroupBox3.Controls.Add(this._lblDeposits);
            this._UltraGroupBox3.Controls.Add(this._lblPayments);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel23);
            this._UltraGroupBox3.Controls.Add(this._lblActualCommSale);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel24);
            this._UltraGroupBox3.Controls.Add(this._lblActualNonCommSale);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel27);
            this._UltraGroupBox3.Controls.Add(this._UltraLabel28);
            Appearance31.FontData.BoldAsString = "True";
            this._UltraGroupBox3.HeaderAppearance = Appearance31;
            this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox3.Location = new System.Drawing.Point(6, 4);
            this._UltraGroupBox3.Name = "_UltraGroupBox3";
            this._UltraGroupBox3.Size = new System.Drawing.Size(280, 183);
            this._UltraGroupBox3.TabIndex = 1252;
            this._UltraGroupBox3.Text = "Selected Order Revenue Details";
            // 
            // _UltraLabel22
            // 
            this._UltraLabel22.AutoSize = true;
            this._UltraLabel22.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel22.Location = new System.Drawing.Point(7, 56);
            this._UltraLabel22.Name = "_UltraLabel22";
            this._UltraLabel22.Size = new System.Drawing.Size(132, 12);
            this._UltraLabel22.TabIndex = 1204;
            this._UltraLabel22.Text = "Estimated Commissionable Sale";
            // 
            // _lblEstCommSale
            // 
            Appearance32.TextHAlignAsString = "Right";
            this._lblEstCommSale.Appearance = Appearance32;
            this._lblEstCommSale.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblEstCommSale.Location = new System.Drawing.Point(194, 56);
            this._lblEstCommSale.Name = "_lblEstCommSale";
            this._lblEstCommSale.Size = new System.Drawing.Size(80, 14);
            this._lblEstCommSale.TabIndex = 1205;
            // 
            // _cboOrderStaus
            // 
            this._cboOrderStaus.Location = new System.Drawing.Point(-900, -900);
            this._cboOrderStaus.Name = "_cboOrderStaus";
            this._cboOrderStaus.Size = new System.Drawing.Size(144, 21);
            this._cboOrderStaus.TabIndex = 1203;
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._UltraLabel6.Location = new System.Drawing.Point(7, 88);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(44, 12);
            this._UltraLabel6.TabIndex = 312;
            this._UltraLabel6.Text = "Total Sale";
            UltraToolTipInfo2.Enabled = Infragistics.Win.DefaultableBoolean.False;
            this._UltraToolTipManager1.SetUltraToolTip(this._UltraLabel6, UltraToolTipInfo2);
            // 
            // _lblTotalSale
            // 
            Appearance10.TextHAlignAsString = "Right";
            this._lblTotalSale.Appearance = Appearance10;
            this._lblTotalSale.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblTotalSale.Location = new System.Drawing.Point(194, 88);
            this._lblTotalSale.Name = "_lblTotalSale";
            this._lblTotalSale.Size = new System.Drawing.Size(80, 14);
            this._lblTotalSale.TabIndex = 323;
            // 
            // _lblDeposits
            // 
            Appearance19.TextHAlignAsString = "Right";
            this._lblDeposits.Appearance = Appearance19;
            this._lblDeposits.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblDeposits.Location = new System.Drawing.Point(194, 23);
            this._lblDeposits.Name = "_lblDeposits";
            this._lblDeposits.Size = new System.Drawing.Size(80, 14);
            this._lblDeposits.TabIndex = 324;
            // 
            // _lblPayments
            // 
            Appearance23.TextHAlignAsString = "Right";
            this._lblPayments.Appearance = Appearance23;
            this._lblPayments.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblPayments.Location = new System.Drawing.Point(194, 40);
            this._lblPayments.Name = "_lblPayments";
            this._lblPayments.Size = new System.Drawing.Size(80, 14);
            this._lblPayments.TabIndex = 325;
            // 
            // _UltraLabel23
            // 
            this._UltraLabel23.AutoSize = true;
            this._UltraLabel23.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel23.Location = new System.Drawing.Point(7, 71);
            this._UltraLabel23.Name = "_UltraLabel23";
            this._UltraLabel23.Size = new System.Drawing.Size(137, 12);
            this._UltraLabel23.TabIndex = 318;
            this._UltraLabel23.Text = "Actual Non-Commissionable Sale";
            // 
            // _lblActualCommSale
            // 
            Appearance24.TextHAlignAsString = "Right";
            this._lblActualCommSale.Appearance = Appearance24;
            this._lblActualCommSale.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._lblActualCommSale.Location = new System.Drawing.Point(194, 162);
            this._lblActualCommSale.Name = "_lblActualCommSale";
            this._lblActualCommSale.Size = new System.Drawing.Size(80, 14);
            this._lblActualCommSale.TabIndex = 328;
            // 
            // _UltraLabel24
            // 
            this._UltraLabel24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this._UltraLabel24.Location = new System.Drawing.Point(7, 162);
            this._UltraLabel24.Name = "_UltraLabel24";
            this._UltraLabel24.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel24.TabIndex = 317;
            this._UltraLabel24.Text = "Actual Comm. Sale";
            // 
            // _lblActualNonCommSale
            // 
            Appearance25.TextHAlignAsString = "Right";
            this._lblActualNonCommSale.Appearance = Appearance25;
            this._lblActualNonCommSale.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblActualNonCommSale.Location = new System.Drawing.Point(194, 71);
            this._lblActualNonCommSale.Name = "_lblActualNonCommSale";
            this._lblActualNonCommSale.Size = new System.Drawing.Size(80, 14);
            this._lblActualNonCommSale.TabIndex = 329;
            // 
            // _UltraLabel27
            // 
            this._UltraLabel27.AutoSize = true;
            this._UltraLabel27.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel27.Location = new System.Drawing.Point(7, 40);
            this._UltraLabel27.Name = "_UltraLabel27";
            this._UltraLabel27.Size = new System.Drawing.Size(43, 12);
            this._UltraLabel27.TabIndex = 314;
            this._UltraLabel27.Text = "Payments";
            // 
            // _UltraLabel28
            // 
            this._UltraLabel28.AutoSize = true;
            this._UltraLabel28.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel28.Location = new System.Drawing.Point(7, 23);
            this._UltraLabel28.Name = "_UltraLabel28";
            this._UltraLabel28.Size = new System.Drawing.Size(38, 12);
            this._UltraLabel28.TabIndex = 313;
            this._UltraLabel28.Text = "Deposits";
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.Controls.Add(this._lblActionItemCost);
            this._UltraGroupBox1.Controls.Add(this._titleActionItemCost);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel20);
            this._UltraGroupBox1.Controls.Add(this._lblTotalCommCost);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel38);
            this._UltraGroupBox1.Controls.Add(this._lblEstCost);
            this._UltraGroupBox1.Controls.Add(this._UltraComboEditor1);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel3);
            this._UltraGroupBox1.Controls.Add(this._lblActualCost);
            this._UltraGroupBox1.Controls.Add(this._lblActualLaborCost);
            this._UltraGroupBox1.Controls.Add(this._lblJournalCost);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel30);
            this._UltraGroupBox1.Controls.Add(this._lblTaxCost);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel34);
            this._UltraGroupBox1.Controls.Add(this._UltraLabel36);
            Appearance33.FontData.BoldAsString = "True";
            this._UltraGroupBox1.HeaderAppearance = Appearance33;
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(292, 4);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(280, 183);
            this._UltraGroupBox1.TabIndex = 1253;
            this._UltraGroupBox1.Text = "Selected Order Cost Details";
            // 
            // _lblActionItemCost
            // 
            Appearance35.TextHAlignAsString = "Right";
            this._lblActionItemCost.Appearance = Appearance35;
            this._lblActionItemCost.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Bold);
            this._lblActionItemCost.Location = new System.Drawing.Point(194, 106);
            this._lblActionItemCost.Name = "_lblActionItemCost";
            this._lblActionItemCost.Size = new System.Drawing.Size(80, 14);
            this._lblActionItemCost.TabIndex = 1209;
            // 
            // _titleActionItemCost
            // 
            this._titleActionItemCost.AutoSize = true;
            this._titleActionItemCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._titleActionItemCost.Location = new System.Drawing.Point(10, 108);
            this._titleActionItemCost.Name = "_titleActionItemCost";
            this._titleActionItemCost.Size = new System.Drawing.Size(72, 12);
            this._titleActionItemCost.TabIndex = 1208;
            this._titleActionItemCost.Text = "Action Item Cost";
            // 
            // _UltraLabel20
            // 
            this._UltraLabel20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._UltraLabel20.Location = new System.Drawing.Point(10, 162);
            this._UltraLabel20.Name = "_UltraLabel20";
            this._UltraLabel20.Size = new System.Drawing.Size(135, 14);
            this._UltraLabel20.TabIndex = 1206;
            this._UltraLabel20.Text = "Total Comm. Cost";
            // 
            // _lblTotalCommCost
            // 
            Appearance3.TextHAlignAsString = "Right";
            this._lblTotalCommCost.Appearance = Appearance3;
            this._lblTotalCommCost.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblTotalCommCost.Location = new System.Drawing.Point(194, 162);
            this._lblTotalCommCost.Name = "_lblTotalCommCost";
            this._lblTotalCommCost.Size = new System.Drawing.Size(80, 14);
            this._lblTotalCommCost.TabIndex = 1207;
            // 
            // _UltraLabel38
            // 
            this._UltraLabel38.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel38.Location = new System.Drawing.Point(10, 23);
            this._UltraLabel38.Name = "_UltraLabel38";
            this._UltraLabel38.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel38.TabIndex = 1204;
            this._UltraLabel38.Text = "Estimated Cost";
            // 
            // _lblEstCost
            // 
            Appearance22.TextHAlignAsString = "Right";
            this._lblEstCost.Appearance = Appearance22;
            this._lblEstCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblEstCost.Location = new System.Drawing.Point(194, 23);
            this._lblEstCost.Name = "_lblEstCost";
            this._lblEstCost.Size = new System.Drawing.Size(80, 14);
            this._lblEstCost.TabIndex = 1205;
            // 
            // _UltraComboEditor1
            // 
            this._UltraComboEditor1.Location = new System.Drawing.Point(-900, -900);
            this._UltraComboEditor1.Name = "_UltraComboEditor1";
            this._UltraComboEditor1.Size = new System.Drawing.Size(144, 21);
            this._UltraComboEditor1.TabIndex = 1203;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel3.Location = new System.Drawing.Point(10, 40);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel3.TabIndex = 312;
            this._UltraLabel3.Text = "Actual Cost";
            // 
            // _lblActualCost
            // 
            Appearance26.TextHAlignAsString = "Right";
            this._lblActualCost.Appearance = Appearance26;
            this._lblActualCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblActualCost.Location = new System.Drawing.Point(194, 40);
            this._lblActualCost.Name = "_lblActualCost";
            this._lblActualCost.Size = new System.Drawing.Size(80, 14);
            this._lblActualCost.TabIndex = 323;
            // 
            // _lblActualLaborCost
            // 
            Appearance12.TextHAlignAsString = "Right";
            this._lblActualLaborCost.Appearance = Appearance12;
            this._lblActualLaborCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblActualLaborCost.Location = new System.Drawing.Point(194, 56);
            this._lblActualLaborCost.Name = "_lblActualLaborCost";
            this._lblActualLaborCost.Size = new System.Drawing.Size(80, 14);
            this._lblActualLaborCost.TabIndex = 325;
            // 
            // _lblJournalCost
            // 
            Appearance34.TextHAlignAsString = "Right";
            this._lblJournalCost.Appearance = Appearance34;
            this._lblJournalCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblJournalCost.Location = new System.Drawing.Point(194, 73);
            this._lblJournalCost.Name = "_lblJournalCost";
            this._lblJournalCost.Size = new System.Drawing.Size(80, 14);
            this._lblJournalCost.TabIndex = 327;
            // 
            // _UltraLabel30
            // 
            this._UltraLabel30.AutoSize = true;
            this._UltraLabel30.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel30.Location = new System.Drawing.Point(10, 90);
            this._UltraLabel30.Name = "_UltraLabel30";
            this._UltraLabel30.Size = new System.Drawing.Size(115, 12);
            this._UltraLabel30.TabIndex = 318;
            this._UltraLabel30.Text = "HST Tax (paid to suppliers)";
            this._UltraLabel30.Visible = false;
            // 
            // _lblTaxCost
            // 
            Appearance36.TextHAlignAsString = "Right";
            this._lblTaxCost.Appearance = Appearance36;
            this._lblTaxCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblTaxCost.Location = new System.Drawing.Point(194, 90);
            this._lblTaxCost.Name = "_lblTaxCost";
            this._lblTaxCost.Size = new System.Drawing.Size(80, 14);
            this._lblTaxCost.TabIndex = 329;
            // 
            // _UltraLabel34
            // 
            this._UltraLabel34.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel34.Location = new System.Drawing.Point(10, 73);
            this._UltraLabel34.Name = "_UltraLabel34";
            this._UltraLabel34.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel34.TabIndex = 316;
            this._UltraLabel34.Text = "Journal Cost";
            // 
            // _UltraLabel36
            // 
            this._UltraLabel36.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel36.Location = new System.Drawing.Point(10, 56);
            this._UltraLabel36.Name = "_UltraLabel36";
            this._UltraLabel36.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel36.TabIndex = 314;
            this._UltraLabel36.Text = "Actual Labor Cost";
            // 
            // _UltraToolTipManager1
            // 
            this._UltraToolTipManager1.ContainingControl = this;
            this._UltraToolTipManager1.Enabled = false;
            // 
            // _UltraGroupBox4
            // 
            this._UltraGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraGroupBox4.Controls.Add(this._PnlOrders);
            Appearance37.FontData.BoldAsString = "True";
            this._UltraGroupBox4.HeaderAppearance = Appearance37;
            this._UltraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this._UltraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this._UltraGroupBox4.Name = "_UltraGroupBox4";
            this._UltraGroupBox4.Size = new System.Drawing.Size(1355, 188);
            this._UltraGroupBox4.TabIndex = 1254;
            this._UltraGroupBox4.Text = "Orders";
            // 
            // _UltraPanel1
            // 
            // 
            // _UltraPanel1.ClientArea
            // 
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox4);
            this._UltraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraPanel1.Location = new System.Drawing.Point(0, 0);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(1355, 188);
            this._UltraPanel1.TabIndex = 1255;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 188);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 158;
            this._UltraSplitter1.Size = new System.Drawing.Size(1355, 10);
            this._UltraSplitter1.TabIndex = 1256;
            // 
            // _UltraPanel2
            // 
            // 
            // _UltraPanel2.ClientArea
            // 
            this._UltraPanel2.ClientArea.Controls.Add(this._UltraGroupBox2);
            this._UltraPanel2.ClientArea.Controls.Add(this._Button3);
            this._UltraPanel2.ClientArea.Controls.Add(this._UltraGroupBox1);
            this._UltraPanel2.ClientArea.Controls.Add(this._UltraGroupBox3);
            this._UltraPanel2.ClientArea.Controls.Add(this._UltraLabel5);
            this._UltraPanel2.ClientArea.Controls.Add(this._grpCreditAcc);
            this._UltraPanel2.ClientArea.Controls.Add(this._Panel1);
            this._UltraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._UltraPanel2.Location = new System.Drawing.Point(0, 198);
            this._UltraPanel2.Name = "_UltraPanel2";
            this._UltraPanel2.Size = new System.Drawing.Size(1355, 475);
            this._UltraPanel2.TabIndex = 1257;
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.Controls.Add(this._UltraLabel19);
            this._UltraGroupBox2.Controls.Add(this._lblPercentInvoiced);
            this._UltraGroupBox2.Controls.Add(this._UltraComboEditor2);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel21);
            this._UltraGroupBox2.Controls.Add(this._lblPercentPaid);
            this._UltraGroupBox2.Controls.Add(this._lblUnbilledCost);
            this._UltraGroupBox2.Controls.Add(this._lblEstProfit);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel40);
            this._UltraGroupBox2.Controls.Add(this._lblActualProfit);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel42);
            this._UltraGroupBox2.Controls.Add(this._lblCommissionableProfit);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel44);
            this._UltraGroupBox2.Controls.Add(this._UltraLabel47);
            Appearance4.FontData.BoldAsString = "True";
            this._UltraGroupBox2.HeaderAppearance = Appearance4;
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(578, 4);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(280, 183);
            this._UltraGroupBox2.TabIndex = 1254;
            this._UltraGroupBox2.Text = "Selected Order Invoiced Details";
            // 
            // _UltraLabel19
            // 
            this._UltraLabel19.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel19.Location = new System.Drawing.Point(10, 23);
            this._UltraLabel19.Name = "_UltraLabel19";
            this._UltraLabel19.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel19.TabIndex = 1204;
            this._UltraLabel19.Text = "% Invoiced";
            // 
            // _lblPercentInvoiced
            // 
            Appearance1.TextHAlignAsString = "Right";
            this._lblPercentInvoiced.Appearance = Appearance1;
            this._lblPercentInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblPercentInvoiced.Location = new System.Drawing.Point(194, 23);
            this._lblPercentInvoiced.Name = "_lblPercentInvoiced";
            this._lblPercentInvoiced.Size = new System.Drawing.Size(80, 14);
            this._lblPercentInvoiced.TabIndex = 1205;
            // 
            // _UltraComboEditor2
            // 
            this._UltraComboEditor2.Location = new System.Drawing.Point(-900, -900);
            this._UltraComboEditor2.Name = "_UltraComboEditor2";
            this._UltraComboEditor2.Size = new System.Drawing.Size(144, 21);
            this._UltraComboEditor2.TabIndex = 1203;
            // 
            // _UltraLabel21
            // 
            this._UltraLabel21.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel21.Location = new System.Drawing.Point(10, 40);
            this._UltraLabel21.Name = "_UltraLabel21";
            this._UltraLabel21.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel21.TabIndex = 312;
            this._UltraLabel21.Text = "% Paid";
            // 
            // _lblPercentPaid
            // 
            Appearance17.TextHAlignAsString = "Right";
            this._lblPercentPaid.Appearance = Appearance17;
            this._lblPercentPaid.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblPercentPaid.Location = new System.Drawing.Point(194, 40);
            this._lblPercentPaid.Name = "_lblPercentPaid";
            this._lblPercentPaid.Size = new System.Drawing.Size(80, 14);
            this._lblPercentPaid.TabIndex = 323;
            // 
            // _lblUnbilledCost
            // 
            Appearance16.TextHAlignAsString = "Right";
            this._lblUnbilledCost.Appearance = Appearance16;
            this._lblUnbilledCost.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblUnbilledCost.Location = new System.Drawing.Point(194, 57);
            this._lblUnbilledCost.Name = "_lblUnbilledCost";
            this._lblUnbilledCost.Size = new System.Drawing.Size(80, 14);
            this._lblUnbilledCost.TabIndex = 324;
            // 
            // _lblEstProfit
            // 
            Appearance38.TextHAlignAsString = "Right";
            this._lblEstProfit.Appearance = Appearance38;
            this._lblEstProfit.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblEstProfit.Location = new System.Drawing.Point(194, 87);
            this._lblEstProfit.Name = "_lblEstProfit";
            this._lblEstProfit.Size = new System.Drawing.Size(80, 14);
            this._lblEstProfit.TabIndex = 327;
            // 
            // _UltraLabel40
            // 
            this._UltraLabel40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._UltraLabel40.Location = new System.Drawing.Point(10, 162);
            this._UltraLabel40.Name = "_UltraLabel40";
            this._UltraLabel40.Size = new System.Drawing.Size(135, 14);
            this._UltraLabel40.TabIndex = 318;
            this._UltraLabel40.Text = "Commissionable Profit";
            // 
            // _lblActualProfit
            // 
            Appearance27.TextHAlignAsString = "Right";
            this._lblActualProfit.Appearance = Appearance27;
            this._lblActualProfit.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._lblActualProfit.Location = new System.Drawing.Point(194, 104);
            this._lblActualProfit.Name = "_lblActualProfit";
            this._lblActualProfit.Size = new System.Drawing.Size(80, 14);
            this._lblActualProfit.TabIndex = 328;
            // 
            // _UltraLabel42
            // 
            this._UltraLabel42.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel42.Location = new System.Drawing.Point(10, 104);
            this._UltraLabel42.Name = "_UltraLabel42";
            this._UltraLabel42.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel42.TabIndex = 317;
            this._UltraLabel42.Text = "Actual Profit";
            // 
            // _lblCommissionableProfit
            // 
            Appearance28.TextHAlignAsString = "Right";
            this._lblCommissionableProfit.Appearance = Appearance28;
            this._lblCommissionableProfit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblCommissionableProfit.Location = new System.Drawing.Point(194, 162);
            this._lblCommissionableProfit.Name = "_lblCommissionableProfit";
            this._lblCommissionableProfit.Size = new System.Drawing.Size(80, 14);
            this._lblCommissionableProfit.TabIndex = 329;
            // 
            // _UltraLabel44
            // 
            this._UltraLabel44.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel44.Location = new System.Drawing.Point(10, 87);
            this._UltraLabel44.Name = "_UltraLabel44";
            this._UltraLabel44.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel44.TabIndex = 316;
            this._UltraLabel44.Text = "Est. Profit";
            // 
            // _UltraLabel47
            // 
            this._UltraLabel47.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this._UltraLabel47.Location = new System.Drawing.Point(10, 57);
            this._UltraLabel47.Name = "_UltraLabel47";
            this._UltraLabel47.Size = new System.Drawing.Size(150, 14);
            this._UltraLabel47.TabIndex = 313;
            this._UltraLabel47.Text = "Unbilled Cost";
            // 
            // _ContextMenuStrip1
            // 
            this._ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItem1});
            this._ContextMenuStrip1.Name = "_ContextMenuStrip1";
            this._ContextMenuStrip1.Size = new System.Drawing.Size(157, 26);
            // 
            // _ToolStripMenuItem1
            // 
            this._ToolStripMenuItem1.Name = "_ToolStripMenuItem1";
            this._ToolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this._ToolStripMenuItem1.Text = "Mark as Unpaid";
            // 
            // Commissions
            // 
            this.AutoScroll = true;
            this.Controls.Add(this._UltraPanel2);
            this.Controls.Add(this._UltraSplitter1);
            this.Controls.Add(this._UltraPanel1);
            this.Controls.Add(this._AxAeCommissionablePOCost);
            this.Controls.Add(this._UltraLabel18);
            this.Controls.Add(this._AxAeLaborCosts);
            this.Controls.Add(this._UltraLabel17);
            this.Controls.Add(this._AxAeJournalCosts);
            this.Controls.Add(this._UltraLabel16);
            this.Controls.Add(this._UltraLabel15);
            this.Controls.Add(this._AxAeProfit);
            this.Controls.Add(this._UltraLabel13);
            this.Controls.Add(this._AxAeActualCost);
            this.Controls.Add(this._UltraLabel8);
            this.Controls.Add(this._AxAeTax);
            this.Controls.Add(this._AxAeProfitMargin);
            this.Controls.Add(this._UltraLabel12);
            this.Controls.Add(this._UltraLabel7);
            this.Controls.Add(this._AxAeCommissionableProfit);
            this.Controls.Add(this._AxAePercentPaid);
            this.Controls.Add(this._AxAeTotalCommissionableCost);
            this.Controls.Add(this._UltraLabel11);
            this.Controls.Add(this._AxAePercentInvoiced);
            this.Controls.Add(this._UltraLabel1);
            this.Controls.Add(this._UltraLabel10);
            this.Controls.Add(this._UltraLabel14);
            this.Controls.Add(this._UltraLabel2);
            this.Controls.Add(this._UltraLabel9);
            this.Controls.Add(this._AxAePaymentsReceived);
            this.Controls.Add(this._AxAeSalePrice);
            this.Controls.Add(this._AxAeInvoiced);
            this.Controls.Add(this._AxAeCommissionableSale);
            this.Controls.Add(this._UltraLabel4);
            this.Name = "Commissions";
            this.Size = new System.Drawing.Size(1355, 673);
            ((System.ComponentModel.ISupportInitialize)(this._AxAePaymentsReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeCommissionableProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeTotalCommissionableCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAePercentInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._grpCreditAcc)).EndInit();
            this._grpCreditAcc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._ListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAePercentPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeActualCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeLaborCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeCommissionablePOCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AxAeCommissionableSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox3)).EndInit();
            this._UltraGroupBox3.ResumeLayout(false);
            this._UltraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboOrderStaus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox1)).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            this._UltraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox4)).EndInit();
            this._UltraGroupBox4.ResumeLayout(false);
            this._UltraPanel1.ClientArea.ResumeLayout(false);
            this._UltraPanel1.ResumeLayout(false);
            this._UltraPanel2.ClientArea.ResumeLayout(false);
            this._UltraPanel2.ClientArea.PerformLayout();
            this._UltraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._UltraGroupBox2)).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            this._UltraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._UltraComboEditor2)).EndInit();
            this._ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    /// <summary>
    /// InitializeComponent gives UltraLabel6 a disabled tip and creates the manager with Enabled
    /// set to false. This call replaces that tip with an enabled one whose text is the label's
    /// current text.
    /// </summary>
    public void SetToolTips()
    {
        UltraToolTipManager1.SetUltraToolTip(UltraLabel6, new UltraToolTipInfo(this.UltraLabel6.Text, ToolTipImage.Default, "Full UltraLabel Text Title", DefaultableBoolean.True));
    }

    
    /// <summary>
    /// Binds the project's order entries to OrdersGrid. They are materialised with ToList before
    /// the using block disposes the context, so the grid keeps plain objects that no longer need
    /// the connection. With no orders the grid stays empty, no row is selected, and no payments or
    /// profits are shown.
    /// </summary>
    public void LoadOrders(int Prj)
    {
        using (EMDataContext _dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
        {
            OrdersGrid.DataSource = _dbContext.ProjectOrderEntry.Where(orders => orders.ProjectId == Prj).ToList();

            if (OrdersGrid.Rows.Count > 0)
            {
                     // Selecting the first row gives LoadProfits, PaymentFormClosed and the
                     // payment handlers a current order, since each of them reads
                     // Selected.Rows[0].
                     OrdersGrid.Rows[0].Selected = true;
            }
        }
        this.OrdersGridTemplate.GridName = "Orders";
    }
    

    /// <summary>
    /// Fills the three detail group boxes for the order selected in OrdersGrid. The Prj argument
    /// picks the project whose ActualLaborCommissionable flag is passed to CalculateCommissions.
    /// The method needs a selected order row, a Projects row for Prj, and a non-null
    /// ActualLaborCommissionable, because .Value on a null nullable throws. If the repository finds
    /// no order for the ID, every label keeps its previous text.
    /// </summary>
    public void LoadProfits(int Prj)
    {
        // The order ID is read before any context is opened, so an empty selection fails here
        // first.
        int POID = Conversions.ToInteger(OrdersGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value);
        using (EMDataContext dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
        {
            // The first GlobalSettings row decides which cost figure is bolded below. Select(s =>
            // s) adds nothing to FirstOrDefault.
            GlobalSettings gs = dbContext.GlobalSettings.Select(s => s).FirstOrDefault();
            Projects prj = dbContext.Projects.Find(Prj);

                var orderRepo = new EMOrderRepository(dbContext);
                var order = orderRepo.Get(POID);

            if (order == null)
                return;
                    
                // CalculateCommissions runs on the order before any figure is read from it. The
                // flag converts to true for any nonzero value, such as 1 or 2, and to false for 0.
                orderRepo.CalculateCommissions(order, Conversions.ToBoolean(prj.ActualLaborCommissionable.Value));

                // "C" formats with the current culture's currency symbol and decimals; for
                // example, 1234.5 shows as $1,234.50 under en-US.
                lblTotalSale.Text = order.TotalSale.ToString("C");

                lblDeposits.Text = order.DepositTotal.ToString("C");
                lblPayments.Text = order.Payments.ToString("C");

                lblEstCommSale.Text = order.EstimatedSale.ToString("C");
                lblActualCommSale.Text = order.ActualCommissionableSale.ToString("C");
                // Bold styles in this method are only ever added, never reset to regular, so a
                // label made bold stays bold when another order is selected.
                lblActualCommSale.Font = new Font(lblActualCommSale.Font, FontStyle.Bold);
                lblActualNonCommSale.Text = order.ActualNonCommissionableSale.ToString("C");

                lblEstCost.Text = order.EstimatedCost.ToString("C");
                lblActualCost.Text = order.ActualCost.ToString("C");
                lblActualLaborCost.Text = order.ActualLaborCost.ToString("C");
                lblJournalCost.Text = order.JournalCost.ToString("C");
                // When UseActualCost equals 1, the actual cost is bolded; any other value bolds
                // the estimated cost instead.
                if (gs.UseActualCost == 1)
                {
                    lblActualCost.Font = new Font(lblActualCost.Font, FontStyle.Bold);
                }
                else
                {
                    lblEstCost.Font = new Font(lblEstCost.Font, FontStyle.Bold);
                }
                // The nullable flag is compared to 1 directly, so null or 0 leaves the labor cost
                // in its current style.
                if (prj.ActualLaborCommissionable == 1)
                {
                    lblActualLaborCost.Font = new Font(lblActualLaborCost.Font, FontStyle.Bold);
                }

                // A zero or negative action-item cost blanks the amount and hides its caption, so
                // that line disappears from the cost group.
                if (order.ActionItemCost > 0)
                {
                    lblActionItemCost.Text = order.ActionItemCost.ToString("C");
                    titleActionItemCost.Visible = true;
                }
                else
                {
                    lblActionItemCost.Text = "";
                    titleActionItemCost.Visible = false;
                }

                // The journal cost is bolded for every order, whatever the settings.
                lblJournalCost.Font = new Font(lblJournalCost.Font, FontStyle.Bold);
                lblTotalCommCost.Text = order.CommissionableCost.ToString("C");

                // "P" multiplies by 100 and adds the culture's percent sign, so 0.375 shows as
                // 37.50 with a percent sign.
                lblPercentInvoiced.Text = order.PercentInvoiced.ToString("P");
                lblPercentPaid.Text = order.PercentPaid.ToString("P");
                lblUnbilledCost.Text = order.UnbilledCost.ToString("C");
                lblEstProfit.Text = order.EstimatedProfit.ToString("C");
                lblActualProfit.Text = order.ActualProfit.ToString("C");
                lblCommissionableProfit.Text = order.CommissionableProfit.ToString("C");
            
        }
    }

    /// <summary>
    /// Adds up the labor cost of timesheet entries. For each entry it takes travel hours
    /// (TravelTime plus TravelTime2) at the travel rate, double time at its rate, regular plus
    /// admin hours at the actual rate, and overtime at its rate, then adds the flat PerJobAdditions
    /// and Ga amounts. Any null field counts as 0, and an empty list gives 0. Example: 1.5 travel
    /// hours at 40 is 60, 8 hours at 30 is 240, 2 overtime hours at 45 is 90, and 10 in additions
    /// makes 400.
    /// </summary>
    private double CalculateTotalSheetCost(List<EmployeeTime> entries)
    {
        double cost = 0;

        foreach (var entry in entries)
        {
            // Decimal rates are cast to double before multiplying, so the total is a double and
            // can differ from an exact decimal sum in its last digits.
            cost = cost + (((entry.TravelTime ?? 0) + (entry.TravelTime2 ?? 0)) * (double)(entry.TravelTimeCostRate ?? 0));
            cost = cost + ((entry.DoubleTime ?? 0) * (double)(entry.DtactualCostHr ?? 0));
            cost = cost + (((entry.TotalHours ?? 0) + (entry.AdminTime ?? 0)) * (double)(entry.ActualCostHr ?? 0));
            cost = cost + ((entry.Overtime ?? 0) * (double)(entry.OtactualCostHr ?? 0));
            cost = cost + (double)(entry.PerJobAdditions ?? 0);
            cost = cost + (double)(entry.Ga ?? 0);
        }

        return cost;
    }



    /// <summary>
    /// The scheduled commission payments of one order of the project, newest schedule last.
    /// </summary>
    public void LoadPayments(int Prj, int orderID)
    {
        // Both IDs filter the query, so only the payments of this project's selected order appear.
        // The parameter names and values are passed as alternating pairs.
        SchedCommGrid.DataSource = subs.Query("Select * from ProjectCommissions where ProjectID = @ProjectID and ProjectOrderID = @ProjectOrderID order by SchedulePayDate", "@ProjectID", Prj, "@ProjectOrderID", orderID);
        SchedCommCtl.GridName = "Scheduled Comm V7";
    }

    /// <summary>
    /// Fills the sales-credit list for the given project; its Salesperson, Credit % and Credit Type
    /// columns are defined in InitializeComponent.
    /// </summary>
    public void LoadPSalespeople(int Prj)
    {
        subs.LoadProjectSalespeopleInfra(ListView2, Prj);
    }

    /// <summary>
    /// Runs when a payment form closes. Because the form is modeless, the user may have selected
    /// another order in the meantime; the reload uses whichever order is selected at close time, so
    /// a selected order row is required.
    /// </summary>
    public void PaymentFormClosed()
    {
        LoadPayments(PrID, Conversions.ToInteger(OrdersGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value.ToString()));
    }

    /// <summary>
    /// Closes the wait screen that Button3_Click or SchedCommGrid_DoubleClickRow opened, so the
    /// screen stays up until the payment form has loaded.
    /// </summary>
    public void PaymentFormLoaded()
    {
        SplashScreenManager.CloseForm();
    }

    /// <summary>
    /// Opens the payment form for the selected order with no existing payment, since commPayment
    /// starts as null and is passed by reference. A wait screen is shown first. The project and its
    /// orders are then loaded through repositories that share one context, and the order matching
    /// the selected row's ProjectOrderID is picked. The form is modeless, so this method returns at
    /// once.
    /// </summary>
    private void Button3_Click(object sender, EventArgs e)
    {
        try
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(ctlWaitingForData));

            // The context is not disposed here; the project and order passed to the form were
            // loaded through it.
            EMDataContext _dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            EMProjectRepository projRepo = new EMProjectRepository(_dbContext);
            EMOrderRepository orderRepo = new EMOrderRepository(_dbContext);

            EMProject project = projRepo.Get(PrID);
            project.Orders = orderRepo.GetForProject(PrID);

            // ConditionalCompareObjectEqual compares the order ID with the boxed cell value by
            // Visual Basic rules, so an int ID and a numeric cell compare by value.
            // SingleOrDefault gives null when no order matches and throws if two do.
            EMOrder ord = project.Orders.Where(o => Operators.ConditionalCompareObjectEqual(o.ID, OrdersGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value, false)).SingleOrDefault();

            EMCommissionPayment commPayment = null;
            // The settings flag is true only when the first GlobalSettings row has UseActualCost =
            // 1; with no settings row, FirstOrDefault gives false.
            frmCommissionPayment f = new frmCommissionPayment(project, ord, _dbContext.GlobalSettings.Select(g => g.UseActualCost == 1).FirstOrDefault(), ref commPayment);
            f.StartPosition = FormStartPosition.CenterScreen;
            // Closing the form reloads the payments, and loading it closes the wait screen. Both
            // handlers are attached before Show, so neither event is missed.
            f.FormClosed += (_, __) => PaymentFormClosed();
            f.Load += (_, __) => PaymentFormLoaded();
            f.Show();

        }
        catch (Exception ex)
        {
            // The wait screen is closed before the rethrow so it does not stay open; the error is
            // raised again as a new Exception with the same message.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            throw new Exception(ex.Message);
        }
    }

    /// <summary>
    /// Double-clicking a salesperson activates the first selected item and then follows the same
    /// path as the Schedule Payment button. Button3_Click reads the order selection, not this list
    /// item.
    /// </summary>
    private void ListView2_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
    {
        if (ListView2.SelectedItems.Count > 0)
        {
            ListView2.SelectedItems[0].Activate();
            Button3.PerformClick();
        }

    }

    /// <summary>
    /// Opens the payment form for the selected scheduled payment. This works like Button3_Click,
    /// except that the order comes from the payment row's own ProjectOrderID, and the existing
    /// payment is loaded by its ProjectCommissionID before being passed by reference. An exception
    /// here only closes the wait screen and is not rethrown.
    /// </summary>
    private void SchedCommGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
    {
        if (SchedCommGrid.Selected.Rows.Count > 0)
        {
            try
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(ctlWaitingForData));

                EMDataContext _dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
                EMProjectRepository projRepo = new EMProjectRepository(_dbContext);
                EMOrderRepository orderRepo = new EMOrderRepository(_dbContext);
                EMCommissionPaymentRepository commPaymentRepo = new EMCommissionPaymentRepository(_dbContext);

                EMProject project = projRepo.Get(PrID);
                project.Orders = orderRepo.GetForProject(PrID);

                EMOrder ord = project.Orders.Where(o => Operators.ConditionalCompareObjectEqual(o.ID, SchedCommGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value, false)).SingleOrDefault();

                EMCommissionPayment commPayment = commPaymentRepo.Get(Conversions.ToInteger(SchedCommGrid.Selected.Rows[0].Cells["ProjectCommissionID"].Value));

                frmCommissionPayment f = new frmCommissionPayment(project, ord, _dbContext.GlobalSettings.Select(g => g.UseActualCost == 1).FirstOrDefault(), ref commPayment);
                f.FormClosed += (_, __) => PaymentFormClosed();
                f.Load += (_, __) => PaymentFormLoaded();
                f.Show();

            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();
            }
        }
    }

    /// <summary>
    /// Only the Delete key is handled; every other key passes through unchanged.
    /// </summary>
    private void SchedCommGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        switch (e.KeyCode)
        {
            case Keys.Delete:
                {
                    if (SchedCommGrid.Selected.Rows.Count > 0)
                    {
                        // A row whose PaidDate cell is not null is refused, and nothing is sent to
                        // the database.
                        if (SchedCommGrid.Selected.Rows[0].Cells["PaidDate"].Value != null)
                        {
                            Interaction.MsgBox("You may not deleted a commission after it has been paid.", MsgBoxStyle.OkOnly);
                        }
                        else
                        {
                            if (Interaction.MsgBox("Are you sure you want to delete this scheduled commission payment?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                            {
                                SqlCommand q = new SqlCommand();
                                q.CommandText = "DeleteScheduledCommission @ProjectCommissionID";
                                // A null cell value is replaced by DBNull.Value, because SqlClient
                                // treats a parameter holding plain null as not supplied.
                                q.Parameters.AddWithValue("@ProjectCommissionID", SchedCommGrid.Selected.Rows[0].Cells["ProjectCommissionID"].Value ?? DBNull.Value);
                                subs.PerformUpdateQry(q);
                                // The grid row is removed only after the database call returns, so
                                // a call that throws leaves the row in place.
                                SchedCommGrid.Selected.Rows[0].Delete();
                            }
                        }
                    }

                    break;
                }
        }
    }

    /// <summary>
    /// Double-clicking an order refreshes the same data as selecting it, which lets the user reload
    /// an order that is already selected.
    /// </summary>
    private void OrdersGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
        if (OrdersGrid.Selected.Rows.Count > 0)
        {
            LoadPayments(PrID, Conversions.ToInteger(OrdersGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value.ToString()));
            LoadProfits(PrID);
        }
    }

    /// <summary>
    /// Runs on every selection change; the count check skips changes that leave no row selected.
    /// Payments are loaded before profits, and both read the same selected row.
    /// </summary>
    private void OrdersGrid_SelectRow(object sender, AfterSelectChangeEventArgs e)
    {
        if (OrdersGrid.Selected.Rows.Count > 0)
        {
            LoadPayments(PrID, Conversions.ToInteger(OrdersGrid.Selected.Rows[0].Cells["ProjectOrderID"].Value.ToString()));
            LoadProfits(PrID);
        }
    }

}
}
