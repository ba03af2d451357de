/*
 * Shows one project's invoicing and payment position on a borderless WinForms form, with
 * Infragistics controls, SQL Server queries and VB runtime helpers. StartMe fills the project-wide
 * totals, and LoadProjectOrders fills the order list. Activating an order stores its id in
 * _CurrentPendingInvoiceID, and LoadInvoices then fills the order details, sets the deposit
 * buttons and binds an invoice/payment hierarchy to the grid. Toolbar menu tools, buttons and grid
 * double-clicks either open editor windows through Subs.AddV7ToolWindow, or delete rows and
 * reload. _JobNumber comes only from LoadProjectInformation, so StartMe must run before invoices
 * are created or edited.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace lorleVo
{
public class ProjectPayments : System.Windows.Forms.Form
{
internal int _CurrentPendingInvoiceID;

private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;

/// <summary>
/// Designer-style property over a backing field; Synchronized makes each accessor lock on this form
/// instance while it runs.
/// </summary>
internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraGroupBox1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraGroupBox1 = value;
}
}

private Infragistics.Win.UltraWinListView.UltraListView _lvwOrders;

/// <summary>
/// The setter moves the ItemActivating handler from the old list view to the new one.
/// InitializeComponent writes the backing field and subscribes itself, so this setter matters only
/// if the control is replaced later.
/// </summary>
internal virtual Infragistics.Win.UltraWinListView.UltraListView lvwOrders
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lvwOrders;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_lvwOrders != null)
{
_lvwOrders.ItemActivating -= lvwOrders_ItemActivating;
}

_lvwOrders = value;
if (_lvwOrders != null)
{
_lvwOrders.ItemActivating += lvwOrders_ItemActivating;
}
}
}

private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

/// <summary>
/// ToolClick dispatches every context-menu tool by its Key, so tool keys created in
/// InitializeComponent must match the case labels in UltraToolbarsManager1_ToolClick.
/// </summary>
internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraToolbarsManager1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_UltraToolbarsManager1 != null)
{
_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
}

_UltraToolbarsManager1 = value;
if (_UltraToolbarsManager1 != null)
{
_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
}
}
}

private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Left;

internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Left
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return __ProjectPayments_Toolbars_Dock_Area_Left;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
__ProjectPayments_Toolbars_Dock_Area_Left = value;
}
}

private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Right;

internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Right
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return __ProjectPayments_Toolbars_Dock_Area_Right;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
__ProjectPayments_Toolbars_Dock_Area_Right = value;
}
}

private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Top;

internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Top
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return __ProjectPayments_Toolbars_Dock_Area_Top;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
__ProjectPayments_Toolbars_Dock_Area_Top = value;
}
}

private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ProjectPayments_Toolbars_Dock_Area_Bottom;

internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProjectPayments_Toolbars_Dock_Area_Bottom
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return __ProjectPayments_Toolbars_Dock_Area_Bottom;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
__ProjectPayments_Toolbars_Dock_Area_Bottom = value;
}
}

private System.Windows.Forms.Panel _Panel1;

internal virtual System.Windows.Forms.Panel Panel1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _Panel1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_Panel1 = value;
}
}

private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;

internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraGroupBox2;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraGroupBox2 = value;
}
}

private Infragistics.Win.Misc.UltraButton _Button2;

/// <summary>
/// Wired to Button2_Click_1, which prints the selected top-level invoice rows.
/// </summary>
internal virtual Infragistics.Win.Misc.UltraButton Button2
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _Button2;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_Button2 != null)
{
_Button2.Click -= Button2_Click_1;
}

_Button2 = value;
if (_Button2 != null)
{
_Button2.Click += Button2_Click_1;
}
}
}

private Infragistics.Win.Misc.UltraButton _Button1;

/// <summary>
/// Wired to Button1_Click, which opens a new-invoice window for the current order.
/// </summary>
internal virtual Infragistics.Win.Misc.UltraButton Button1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _Button1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_Button1 != null)
{
_Button1.Click -= Button1_Click;
}

_Button1 = value;
if (_Button1 != null)
{
_Button1.Click += Button1_Click;
}
}
}

private System.Windows.Forms.Panel _Panel2;

internal virtual System.Windows.Forms.Panel Panel2
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _Panel2;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_Panel2 = value;
}
}

/// <summary>
/// Project key passed to every project-level query and stored procedure, and to each editor window
/// that is opened.
/// </summary>
private int _ProjectID;

private Infragistics.Win.Misc.UltraPanel _UltraPanel1;

internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraPanel1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraPanel1 = value;
}
}
/// <summary>
/// Division id passed unchanged to the invoice, payment and deposit editor windows.
/// </summary>
private int CorporateDivisionID;

private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel1 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel2;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel2 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel3;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel3 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel4;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel4 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel5;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel5 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel9;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel9 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel6;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel6 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel7;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel7 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel8;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel8 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderAmount;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderAmount
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderAmount;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderAmount = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderTax;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderTax
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderTax;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderTax = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblTotalOrderAmount;

internal virtual Infragistics.Win.Misc.UltraLabel lblTotalOrderAmount
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblTotalOrderAmount;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblTotalOrderAmount = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblNumInvoices;

internal virtual Infragistics.Win.Misc.UltraLabel lblNumInvoices
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblNumInvoices;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblNumInvoices = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderInvoiced;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderInvoiced
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderInvoiced;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderInvoiced = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblPercentInvoiced;

internal virtual Infragistics.Win.Misc.UltraLabel lblPercentInvoiced
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblPercentInvoiced;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblPercentInvoiced = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderDeposits;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderDeposits
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderDeposits;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderDeposits = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblTotalOrderPaid;

internal virtual Infragistics.Win.Misc.UltraLabel lblTotalOrderPaid
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblTotalOrderPaid;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblTotalOrderPaid = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderPercentPaid;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderPercentPaid
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderPercentPaid;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderPercentPaid = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderOutstandingReceivables;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderOutstandingReceivables
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderOutstandingReceivables;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderOutstandingReceivables = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel10;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel10;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel10 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel11;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel11;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel11 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderName;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderName
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderName;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderName = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel12;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel12 = value;
}
}

private Infragistics.Win.Misc.UltraButton _btnAddDeposit;

/// <summary>
/// Wired to UltraButton1_Click; LoadInvoices enables it only when the current order has no deposit
/// row.
/// </summary>
internal virtual Infragistics.Win.Misc.UltraButton btnAddDeposit
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _btnAddDeposit;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_btnAddDeposit != null)
{
_btnAddDeposit.Click -= UltraButton1_Click;
}

_btnAddDeposit = value;
if (_btnAddDeposit != null)
{
_btnAddDeposit.Click += UltraButton1_Click;
}
}
}

private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;

internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraGroupBox3;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraGroupBox3 = value;
}
}

private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

/// <summary>
/// Collapsing this splitter hides Panel2 with the bill-to label; lvwOrders_ItemActivating expands
/// it again.
/// </summary>
private Infragistics.Win.Misc.UltraSplitter UltraSplitter1
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraSplitter1;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraSplitter1 = value;
}
}
/// <summary>
/// Bill-to company label placed in Panel2; its ParentID and RecordID are set from the selected
/// order and its CompanyID.
/// </summary>
private DropCompanyLabel btLabel;

private Infragistics.Win.Misc.UltraLabel _UltraLabel13;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel13;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel13 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel14;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel14;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel14 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel15;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel15;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel15 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel16;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel16;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel16 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel18;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel18;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel18 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel19;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel19
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel19;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel19 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel20;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel20
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel20;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel20 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel21;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel21
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel21;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel21 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel22;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel22
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel22;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel22 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblBookDate;

internal virtual Infragistics.Win.Misc.UltraLabel lblBookDate
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblBookDate;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblBookDate = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblSaleAmount;

internal virtual Infragistics.Win.Misc.UltraLabel lblSaleAmount
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblSaleAmount;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblSaleAmount = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblSalesTax;

internal virtual Infragistics.Win.Misc.UltraLabel lblSalesTax
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblSalesTax;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblSalesTax = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblTotalReceivable;

internal virtual Infragistics.Win.Misc.UltraLabel lblTotalReceivable
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblTotalReceivable;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblTotalReceivable = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblTotalInvoiced;

internal virtual Infragistics.Win.Misc.UltraLabel lblTotalInvoiced
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblTotalInvoiced;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblTotalInvoiced = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblTotalCredit;

internal virtual Infragistics.Win.Misc.UltraLabel lblTotalCredit
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblTotalCredit;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblTotalCredit = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblTotalPaid;

internal virtual Infragistics.Win.Misc.UltraLabel lblTotalPaid
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblTotalPaid;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblTotalPaid = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOutstandingReceivables;

internal virtual Infragistics.Win.Misc.UltraLabel lblOutstandingReceivables
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOutstandingReceivables;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOutstandingReceivables = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblToBeInvoiced;

internal virtual Infragistics.Win.Misc.UltraLabel lblToBeInvoiced
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblToBeInvoiced;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblToBeInvoiced = value;
}
}

private Infragistics.Win.Misc.UltraButton _btnModifyDeposit;

/// <summary>
/// Starts disabled in InitializeComponent and is enabled by LoadInvoices only after a deposit id is
/// found.
/// </summary>
internal virtual Infragistics.Win.Misc.UltraButton btnModifyDeposit
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _btnModifyDeposit;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_btnModifyDeposit != null)
{
_btnModifyDeposit.Click -= btnModifyDeposit_Click;
}

_btnModifyDeposit = value;
if (_btnModifyDeposit != null)
{
_btnModifyDeposit.Click += btnModifyDeposit_Click;
}
}
}

private Infragistics.Win.Misc.UltraLabel _lblDeposits;

internal virtual Infragistics.Win.Misc.UltraLabel lblDeposits
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblDeposits;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblDeposits = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel24;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel24
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel24;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel24 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _UltraLabel17;

internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _UltraLabel17;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_UltraLabel17 = value;
}
}

private Infragistics.Win.Misc.UltraLabel _lblOrderNotInvoiced;

internal virtual Infragistics.Win.Misc.UltraLabel lblOrderNotInvoiced
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _lblOrderNotInvoiced;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
_lblOrderNotInvoiced = value;
}
}

/// <summary>
/// Container that owns the toolbars manager, which is built with this container and disposed in
/// Dispose.
/// </summary>
private System.ComponentModel.IContainer components;

/// <summary>
/// Right-trimmed job number read by LoadProjectInformation and passed to ProjectInvoice editors.
/// </summary>
private string _JobNumber;

/// <summary>
/// Wrapper control hosting the invoice grid; its grid is exposed through InvoiceListGrid, and its
/// currentRow and currentColumn drive mouse handling.
/// </summary>
public GridTemplate ctlInvoiceList;

private Infragistics.Win.UltraWinGrid.UltraGrid _InvoiceListGrid;

/// <summary>
/// Id of the first deposit row found for the current order, or 0; read by btnModifyDeposit_Click.
/// </summary>
private int CurrentDepositID;

/// <summary>
/// The HandleDestroyed hookup is made before anything else, so the Subs subscriptions made at the
/// end are always undone when the window handle goes away.
/// </summary>
public ProjectPayments(int projectID, int CorpDivID)
{
HandleDestroyed += ProjectPayments_HandleDestroyed;
InitializeComponent();
FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
// The column keys exist only after InitializeComponent has run. "c" shows currency, "p" multiplies
// by 100 and shows a percent (0.5 shows as 50 %), and "g" shows a short date with a short time.
lvwOrders.SubItemColumns["OrderBookDate"].Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
lvwOrders.SubItemColumns["CreateDate"].Format = "g";
lvwOrders.SubItemColumns["SalePrice"].Format = "c";
lvwOrders.SubItemColumns["Invoiced"].Format = "c";
lvwOrders.SubItemColumns["InvoicedPerc"].Format = "p";
CorporateDivisionID = CorpDivID;
btLabel = new DropCompanyLabel("Order Bill To", true);
btLabel.Dock = DockStyle.Fill;
Panel2.Controls.Add(btLabel);
_ProjectID = projectID;
// The grid template starts with no data. Assigning its grid through InvoiceListGrid, not the
// backing field, is what attaches the double-click and mouse-down handlers.
ctlInvoiceList = new GridTemplate((DataSet)null, "", DragRecordType.None);
ctlInvoiceList.Dock = DockStyle.Fill;
Panel1.Controls.Add(ctlInvoiceList);
InvoiceListGrid = ctlInvoiceList.grid;
// Invoice or payment changes announced through Subs reload the current order's grid and details
// here; ProjectPayments_HandleDestroyed removes both handlers.
Subs.PaymentListChanged += LoadInvoices;
Subs.InvoiceListChanged += LoadInvoices;
}

/// <summary>
/// Disposing the components container releases the toolbars manager; base.Dispose handles the child
/// controls.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing)
{
if (components != null)
{
components.Dispose();
}
}
base.Dispose(disposing);
}

/// <summary>
/// Builds the layout: an orders list with a bill-to panel behind a splitter, a selected-order
/// details box, a project totals box, the buttons row and a grid panel, all inside an
/// auto-scrolling panel. The CompanyID list column has width 0 so it is hidden but still readable.
/// The toolbars manager holds two context menus, InvoiceContextMenu (Open / Edit, Apply Payment,
/// Apply Credit, Delete Invoice) and PaymentContextMenu (Delete Payment), whose tool keys are the
/// case labels in UltraToolbarsManager1_ToolClick.
/// </summary>
[DebuggerStepThrough()]
 private void InitializeComponent()
{
this.components = new System.ComponentModel.Container();
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn createDateColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CreateDate");
Infragistics.Win.Appearance createDateHeaderAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance createDateSubItemAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn bookDateColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("OrderBookDate");
Infragistics.Win.Appearance bookDateHeaderAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance bookDateSubItemAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn salePriceColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("SalePrice");
Infragistics.Win.Appearance salePriceHeaderAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance salePriceSubItemAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn invoicedColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Invoiced");
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn invoicedPercColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("InvoicedPerc");
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn companyIdColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("CompanyID");
Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn invoiceDateColumn = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("OrderInvoiceDate");
Infragistics.Win.Appearance listSubItemAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance depositsAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance bookDateAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance saleAmountAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance salesTaxAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance totalReceivableAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance totalInvoicedAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance totalCreditAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance totalPaidAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance outstandingReceivablesAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance toBeInvoicedAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.UltraWinToolbars.PopupMenuTool invoiceContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("InvoiceContextMenu");
Infragistics.Win.UltraWinToolbars.ButtonTool invoiceOpenEditTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open / Edit");
Infragistics.Win.UltraWinToolbars.ButtonTool invoiceApplyPaymentTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
Infragistics.Win.UltraWinToolbars.ButtonTool invoiceApplyCreditTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
Infragistics.Win.UltraWinToolbars.ButtonTool invoiceDeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
Infragistics.Win.UltraWinToolbars.ButtonTool applyCreditTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Credit");
Infragistics.Win.UltraWinToolbars.ButtonTool deleteInvoiceTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Invoice");
Infragistics.Win.UltraWinToolbars.ButtonTool applyPaymentTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Apply Payment");
Infragistics.Win.UltraWinToolbars.PopupMenuTool paymentContextMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PaymentContextMenu");
Infragistics.Win.UltraWinToolbars.ButtonTool paymentDeleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
Infragistics.Win.UltraWinToolbars.ButtonTool deletePaymentTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Payment");
Infragistics.Win.UltraWinToolbars.ButtonTool openEditTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open / Edit");
Infragistics.Win.Appearance orderNotInvoicedAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderNameAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderAmountAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderTaxAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance totalOrderAmountAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance numInvoicesAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderInvoicedAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance percentInvoicedAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderDepositsAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance totalOrderPaidAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderPercentPaidAppearance = new Infragistics.Win.Appearance();
Infragistics.Win.Appearance orderOutstandingReceivablesAppearance = new Infragistics.Win.Appearance();
this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
this._lvwOrders = new Infragistics.Win.UltraWinListView.UltraListView();
this._lvwOrders.ItemActivating += new Infragistics.Win.UltraWinListView.ItemActivatingEventHandler(this.lvwOrders_ItemActivating);
this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
this._Panel2 = new System.Windows.Forms.Panel();
this._Button2 = new Infragistics.Win.Misc.UltraButton();
this._Button2.Click += new System.EventHandler(this.Button2_Click_1);
this._Button1 = new Infragistics.Win.Misc.UltraButton();
this._Button1.Click += new System.EventHandler(this.Button1_Click);
this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
this._lblDeposits = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
this._lblBookDate = new Infragistics.Win.Misc.UltraLabel();
this._lblSaleAmount = new Infragistics.Win.Misc.UltraLabel();
this._lblSalesTax = new Infragistics.Win.Misc.UltraLabel();
this._lblTotalReceivable = new Infragistics.Win.Misc.UltraLabel();
this._lblTotalInvoiced = new Infragistics.Win.Misc.UltraLabel();
this._lblTotalCredit = new Infragistics.Win.Misc.UltraLabel();
this._lblTotalPaid = new Infragistics.Win.Misc.UltraLabel();
this._lblOutstandingReceivables = new Infragistics.Win.Misc.UltraLabel();
this._lblToBeInvoiced = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
this._Panel1 = new System.Windows.Forms.Panel();
this.__ProjectPayments_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
this.__ProjectPayments_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
this.__ProjectPayments_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
this.__ProjectPayments_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
this._UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
this._btnModifyDeposit = new Infragistics.Win.Misc.UltraButton();
this._btnModifyDeposit.Click += new System.EventHandler(this.btnModifyDeposit_Click);
this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderNotInvoiced = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderName = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderAmount = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderTax = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
this._lblTotalOrderAmount = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
this._lblNumInvoices = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderInvoiced = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
this._lblPercentInvoiced = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderDeposits = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
this._lblTotalOrderPaid = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderPercentPaid = new Infragistics.Win.Misc.UltraLabel();
this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
this._lblOrderOutstandingReceivables = new Infragistics.Win.Misc.UltraLabel();
this._btnAddDeposit = new Infragistics.Win.Misc.UltraButton();
this._btnAddDeposit.Click += new System.EventHandler(this.UltraButton1_Click);
this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
this._UltraGroupBox1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)this._lvwOrders).BeginInit();
((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
this._UltraGroupBox2.SuspendLayout();
((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
this._UltraPanel1.ClientArea.SuspendLayout();
this._UltraPanel1.SuspendLayout();
((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).BeginInit();
this._UltraGroupBox3.SuspendLayout();
this.SuspendLayout();
//UltraGroupBox1
this._UltraGroupBox1.Controls.Add(this._lvwOrders);
this._UltraGroupBox1.Controls.Add(this._UltraSplitter1);
this._UltraGroupBox1.Controls.Add(this._Panel2);
this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOutsideBorder;
this._UltraGroupBox1.Location = new System.Drawing.Point(9, 9);
this._UltraGroupBox1.Name = "_UltraGroupBox1";
this._UltraGroupBox1.Size = new System.Drawing.Size(680, 160);
this._UltraGroupBox1.TabIndex = 307;
this._UltraGroupBox1.Text = "Customer Orders";
//_lvwOrders
this._lvwOrders.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
this._lvwOrders.Dock = System.Windows.Forms.DockStyle.Fill;
this._lvwOrders.Font = new System.Drawing.Font("Tahoma", 8.25f);
this._lvwOrders.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.False;
this._lvwOrders.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
this._lvwOrders.ItemSettings.HideSelection = false;
this._lvwOrders.ItemSettings.HotTracking = true;
this._lvwOrders.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
this._lvwOrders.ItemSettings.TipStyle = Infragistics.Win.UltraWinListView.ItemTipStyle.ShowAlways;
this._lvwOrders.Location = new System.Drawing.Point(23, 3);
this._lvwOrders.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.True;
this._lvwOrders.MainColumn.DataType = typeof(string);
this._lvwOrders.MainColumn.Key = "Order Name";
this._lvwOrders.MainColumn.Text = "Order Name";
this._lvwOrders.MainColumn.VisiblePositionInDetailsView = 0;
this._lvwOrders.MainColumn.Width = 210;
this._lvwOrders.Name = "_lvwOrders";
this._lvwOrders.ShowGroups = false;
this._lvwOrders.Size = new System.Drawing.Size(369, 154);
createDateColumn.DataType = typeof(System.DateTime);
createDateHeaderAppearance.TextHAlignAsString = "Right";
createDateColumn.HeaderAppearance = createDateHeaderAppearance;
createDateColumn.Key = "CreateDate";
createDateSubItemAppearance.TextHAlignAsString = "Right";
createDateColumn.SubItemAppearance = createDateSubItemAppearance;
createDateColumn.Text = "Created";
createDateColumn.VisiblePositionInDetailsView = 3;
createDateColumn.Width = 152;
bookDateHeaderAppearance.TextHAlignAsString = "Right";
bookDateColumn.HeaderAppearance = bookDateHeaderAppearance;
bookDateColumn.Key = "OrderBookDate";
bookDateSubItemAppearance.TextHAlignAsString = "Right";
bookDateColumn.SubItemAppearance = bookDateSubItemAppearance;
bookDateColumn.Text = "Order Book Date";
bookDateColumn.VisiblePositionInDetailsView = 1;
bookDateColumn.Width = 124;
salePriceColumn.DataType = typeof(decimal);
salePriceHeaderAppearance.TextHAlignAsString = "Right";
salePriceColumn.HeaderAppearance = salePriceHeaderAppearance;
salePriceColumn.Key = "SalePrice";
salePriceSubItemAppearance.TextHAlignAsString = "Right";
salePriceColumn.SubItemAppearance = salePriceSubItemAppearance;
salePriceColumn.Text = "Sale Price";
salePriceColumn.VisiblePositionInDetailsView = 2;
salePriceColumn.Width = 124;
invoicedColumn.DataType = typeof(decimal);
invoicedColumn.Key = "Invoiced";
invoicedColumn.Text = "Invoiced";
invoicedPercColumn.DataType = typeof(decimal);
invoicedPercColumn.Key = "InvoicedPerc";
invoicedPercColumn.Text = "% Invoiced";
companyIdColumn.DataType = typeof(int);
companyIdColumn.Key = "CompanyID";
companyIdColumn.Text = "CompanyID";
companyIdColumn.Width = 0;
invoiceDateColumn.Key = "OrderInvoiceDate";
invoiceDateColumn.Text = "Final Invoice";
this._lvwOrders.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
createDateColumn,
bookDateColumn,
salePriceColumn,
invoicedColumn,
invoicedPercColumn,
companyIdColumn,
invoiceDateColumn});
this._lvwOrders.TabIndex = 292;
this._lvwOrders.TabStop = false;
this._lvwOrders.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
this._lvwOrders.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
this._lvwOrders.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
this._lvwOrders.ViewSettingsDetails.FullRowSelect = true;
listSubItemAppearance.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
listSubItemAppearance.ForegroundAlpha = Infragistics.Win.Alpha.Opaque;
this._lvwOrders.ViewSettingsDetails.SubItemAppearance = listSubItemAppearance;
this._lvwOrders.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.ShowAlways;
//_UltraSplitter1
this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
this._UltraSplitter1.Location = new System.Drawing.Point(392, 3);
this._UltraSplitter1.Name = "_UltraSplitter1";
_UltraSplitter1.RestoreExtent = 279;
this._UltraSplitter1.Size = new System.Drawing.Size(6, 154);
this._UltraSplitter1.TabIndex = 0;
//_Panel2
this._Panel2.Dock = System.Windows.Forms.DockStyle.Right;
this._Panel2.Location = new System.Drawing.Point(398, 3);
this._Panel2.Name = "_Panel2";
this._Panel2.Size = new System.Drawing.Size(279, 154);
this._Panel2.TabIndex = 61;
//_Button2
this._Button2.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
this._Button2.Font = new System.Drawing.Font("Tahoma", 7.75f);
this._Button2.Location = new System.Drawing.Point(533, 407);
this._Button2.Name = "_Button2";
this._Button2.ShowFocusRect = false;
this._Button2.Size = new System.Drawing.Size(80, 21);
this._Button2.TabIndex = 311;
this._Button2.TabStop = false;
this._Button2.Text = "Print Selected";
//_Button1
this._Button1.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
this._Button1.Font = new System.Drawing.Font("Tahoma", 7.75f);
this._Button1.Location = new System.Drawing.Point(616, 407);
this._Button1.Name = "_Button1";
this._Button1.ShowFocusRect = false;
this._Button1.Size = new System.Drawing.Size(73, 21);
this._Button1.TabIndex = 310;
this._Button1.Text = "New Invoice";
//UltraGroupBox2
this._UltraGroupBox2.Controls.Add(this._lblDeposits);
this._UltraGroupBox2.Controls.Add(this._UltraLabel24);
this._UltraGroupBox2.Controls.Add(this._lblBookDate);
this._UltraGroupBox2.Controls.Add(this._lblSaleAmount);
this._UltraGroupBox2.Controls.Add(this._lblSalesTax);
this._UltraGroupBox2.Controls.Add(this._lblTotalReceivable);
this._UltraGroupBox2.Controls.Add(this._lblTotalInvoiced);
this._UltraGroupBox2.Controls.Add(this._lblTotalCredit);
this._UltraGroupBox2.Controls.Add(this._lblTotalPaid);
this._UltraGroupBox2.Controls.Add(this._lblOutstandingReceivables);
this._UltraGroupBox2.Controls.Add(this._lblToBeInvoiced);
this._UltraGroupBox2.Controls.Add(this._UltraLabel13);
this._UltraGroupBox2.Controls.Add(this._UltraLabel14);
this._UltraGroupBox2.Controls.Add(this._UltraLabel15);
this._UltraGroupBox2.Controls.Add(this._UltraLabel16);
this._UltraGroupBox2.Controls.Add(this._UltraLabel18);
this._UltraGroupBox2.Controls.Add(this._UltraLabel19);
this._UltraGroupBox2.Controls.Add(this._UltraLabel20);
this._UltraGroupBox2.Controls.Add(this._UltraLabel21);
this._UltraGroupBox2.Controls.Add(this._UltraLabel22);
this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOutsideBorder;
this._UltraGroupBox2.Location = new System.Drawing.Point(407, 174);
this._UltraGroupBox2.Name = "_UltraGroupBox2";
this._UltraGroupBox2.Size = new System.Drawing.Size(282, 226);
this._UltraGroupBox2.TabIndex = 309;
this._UltraGroupBox2.Text = "Project Sale Information";
depositsAppearance.TextHAlignAsString = "Right";
this._lblDeposits.Appearance = depositsAppearance;
this._lblDeposits.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblDeposits.Location = new System.Drawing.Point(168, 87);
this._lblDeposits.Name = "_lblDeposits";
this._lblDeposits.Size = new System.Drawing.Size(104, 14);
this._lblDeposits.TabIndex = 344;
this._lblDeposits.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel24.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel24.Location = new System.Drawing.Point(35, 87);
this._UltraLabel24.Name = "_UltraLabel24";
this._UltraLabel24.Size = new System.Drawing.Size(123, 14);
this._UltraLabel24.TabIndex = 343;
this._UltraLabel24.Text = "Deposits Received";
this._UltraLabel24.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
bookDateAppearance.TextHAlignAsString = "Right";
this._lblBookDate.Appearance = bookDateAppearance;
this._lblBookDate.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblBookDate.Location = new System.Drawing.Point(168, 12);
this._lblBookDate.Name = "_lblBookDate";
this._lblBookDate.Size = new System.Drawing.Size(104, 14);
this._lblBookDate.TabIndex = 333;
this._lblBookDate.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
saleAmountAppearance.TextHAlignAsString = "Right";
this._lblSaleAmount.Appearance = saleAmountAppearance;
this._lblSaleAmount.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblSaleAmount.Location = new System.Drawing.Point(168, 31);
this._lblSaleAmount.Name = "_lblSaleAmount";
this._lblSaleAmount.Size = new System.Drawing.Size(104, 14);
this._lblSaleAmount.TabIndex = 334;
this._lblSaleAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
salesTaxAppearance.TextHAlignAsString = "Right";
this._lblSalesTax.Appearance = salesTaxAppearance;
this._lblSalesTax.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblSalesTax.Location = new System.Drawing.Point(168, 49);
this._lblSalesTax.Name = "_lblSalesTax";
this._lblSalesTax.Size = new System.Drawing.Size(104, 14);
this._lblSalesTax.TabIndex = 335;
this._lblSalesTax.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
totalReceivableAppearance.TextHAlignAsString = "Right";
this._lblTotalReceivable.Appearance = totalReceivableAppearance;
this._lblTotalReceivable.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblTotalReceivable.Location = new System.Drawing.Point(168, 68);
this._lblTotalReceivable.Name = "_lblTotalReceivable";
this._lblTotalReceivable.Size = new System.Drawing.Size(104, 14);
this._lblTotalReceivable.TabIndex = 336;
this._lblTotalReceivable.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
totalInvoicedAppearance.TextHAlignAsString = "Right";
this._lblTotalInvoiced.Appearance = totalInvoicedAppearance;
this._lblTotalInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblTotalInvoiced.Location = new System.Drawing.Point(168, 105);
this._lblTotalInvoiced.Name = "_lblTotalInvoiced";
this._lblTotalInvoiced.Size = new System.Drawing.Size(104, 14);
this._lblTotalInvoiced.TabIndex = 337;
this._lblTotalInvoiced.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
totalCreditAppearance.TextHAlignAsString = "Right";
this._lblTotalCredit.Appearance = totalCreditAppearance;
this._lblTotalCredit.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblTotalCredit.Location = new System.Drawing.Point(168, 124);
this._lblTotalCredit.Name = "_lblTotalCredit";
this._lblTotalCredit.Size = new System.Drawing.Size(104, 14);
this._lblTotalCredit.TabIndex = 338;
this._lblTotalCredit.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
totalPaidAppearance.TextHAlignAsString = "Right";
this._lblTotalPaid.Appearance = totalPaidAppearance;
this._lblTotalPaid.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblTotalPaid.Location = new System.Drawing.Point(168, 143);
this._lblTotalPaid.Name = "_lblTotalPaid";
this._lblTotalPaid.Size = new System.Drawing.Size(104, 14);
this._lblTotalPaid.TabIndex = 340;
this._lblTotalPaid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
outstandingReceivablesAppearance.TextHAlignAsString = "Right";
this._lblOutstandingReceivables.Appearance = outstandingReceivablesAppearance;
this._lblOutstandingReceivables.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOutstandingReceivables.Location = new System.Drawing.Point(168, 162);
this._lblOutstandingReceivables.Name = "_lblOutstandingReceivables";
this._lblOutstandingReceivables.Size = new System.Drawing.Size(104, 14);
this._lblOutstandingReceivables.TabIndex = 341;
this._lblOutstandingReceivables.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
toBeInvoicedAppearance.TextHAlignAsString = "Right";
this._lblToBeInvoiced.Appearance = toBeInvoicedAppearance;
this._lblToBeInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblToBeInvoiced.Location = new System.Drawing.Point(168, 181);
this._lblToBeInvoiced.Name = "_lblToBeInvoiced";
this._lblToBeInvoiced.Size = new System.Drawing.Size(104, 14);
this._lblToBeInvoiced.TabIndex = 342;
this._lblToBeInvoiced.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel13.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel13.Location = new System.Drawing.Point(35, 12);
this._UltraLabel13.Name = "_UltraLabel13";
this._UltraLabel13.Size = new System.Drawing.Size(123, 14);
this._UltraLabel13.TabIndex = 322;
this._UltraLabel13.Text = "Date Booked";
this._UltraLabel13.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel14.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel14.Location = new System.Drawing.Point(35, 181);
this._UltraLabel14.Name = "_UltraLabel14";
this._UltraLabel14.Size = new System.Drawing.Size(123, 14);
this._UltraLabel14.TabIndex = 331;
this._UltraLabel14.Text = "Not Yet Invoiced";
this._UltraLabel14.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel15.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel15.Location = new System.Drawing.Point(35, 162);
this._UltraLabel15.Name = "_UltraLabel15";
this._UltraLabel15.Size = new System.Drawing.Size(123, 14);
this._UltraLabel15.TabIndex = 330;
this._UltraLabel15.Text = "Outstanding Receivables";
this._UltraLabel15.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel16.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel16.Location = new System.Drawing.Point(35, 143);
this._UltraLabel16.Name = "_UltraLabel16";
this._UltraLabel16.Size = new System.Drawing.Size(123, 14);
this._UltraLabel16.TabIndex = 329;
this._UltraLabel16.Text = "Total Paid";
this._UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel18.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel18.Location = new System.Drawing.Point(35, 124);
this._UltraLabel18.Name = "_UltraLabel18";
this._UltraLabel18.Size = new System.Drawing.Size(123, 14);
this._UltraLabel18.TabIndex = 327;
this._UltraLabel18.Text = "Total Credits";
this._UltraLabel18.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel19.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel19.Location = new System.Drawing.Point(35, 105);
this._UltraLabel19.Name = "_UltraLabel19";
this._UltraLabel19.Size = new System.Drawing.Size(123, 14);
this._UltraLabel19.TabIndex = 326;
this._UltraLabel19.Text = "Total Invoiced (w/tax)";
this._UltraLabel19.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel20.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel20.Location = new System.Drawing.Point(35, 68);
this._UltraLabel20.Name = "_UltraLabel20";
this._UltraLabel20.Size = new System.Drawing.Size(123, 14);
this._UltraLabel20.TabIndex = 325;
this._UltraLabel20.Text = "Total Receivable";
this._UltraLabel20.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel21.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel21.Location = new System.Drawing.Point(35, 49);
this._UltraLabel21.Name = "_UltraLabel21";
this._UltraLabel21.Size = new System.Drawing.Size(123, 14);
this._UltraLabel21.TabIndex = 324;
this._UltraLabel21.Text = "Sales Tax";
this._UltraLabel21.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel22.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel22.Location = new System.Drawing.Point(35, 31);
this._UltraLabel22.Name = "_UltraLabel22";
this._UltraLabel22.Size = new System.Drawing.Size(123, 14);
this._UltraLabel22.TabIndex = 323;
this._UltraLabel22.Text = "Sale Amount";
this._UltraLabel22.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
//_Panel1
this._Panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
this._Panel1.Location = new System.Drawing.Point(1, 435);
this._Panel1.Name = "_Panel1";
this._Panel1.Size = new System.Drawing.Size(698, 111);
this._Panel1.TabIndex = 308;
//__ProjectPayments_Toolbars_Dock_Area_Left
this.__ProjectPayments_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
this.__ProjectPayments_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
this.__ProjectPayments_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
this.__ProjectPayments_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
this.__ProjectPayments_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
this.__ProjectPayments_Toolbars_Dock_Area_Left.Name = "__ProjectPayments_Toolbars_Dock_Area_Left";
this.__ProjectPayments_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 546);
this.__ProjectPayments_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
//_UltraToolbarsManager1
this._UltraToolbarsManager1.DesignerFlags = 1;
this._UltraToolbarsManager1.DockWithinContainer = this;
this._UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
//InvoiceContextMenu
invoiceContextMenu.SharedPropsInternal.Caption = "InvoiceContextMenu";
invoiceApplyPaymentTool.InstanceProps.IsFirstInGroup = true;
invoiceDeleteTool.InstanceProps.IsFirstInGroup = true;
invoiceContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
invoiceOpenEditTool,
invoiceApplyPaymentTool,
invoiceApplyCreditTool,
invoiceDeleteTool});
applyCreditTool.SharedPropsInternal.Caption = "Apply Credit";
deleteInvoiceTool.SharedPropsInternal.Caption = "Delete Invoice";
applyPaymentTool.SharedPropsInternal.Caption = "Apply Payment";
//PaymentContextMenu
paymentContextMenu.SharedPropsInternal.Caption = "PaymentContextMenu";
paymentContextMenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { paymentDeleteTool });
deletePaymentTool.SharedPropsInternal.Caption = "Delete Payment";
openEditTool.SharedPropsInternal.Caption = "Open / Edit";
this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
invoiceContextMenu,
applyCreditTool,
deleteInvoiceTool,
applyPaymentTool,
paymentContextMenu,
deletePaymentTool,
openEditTool});
//__ProjectPayments_Toolbars_Dock_Area_Right
this.__ProjectPayments_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
this.__ProjectPayments_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
this.__ProjectPayments_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
this.__ProjectPayments_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
this.__ProjectPayments_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(700, 0);
this.__ProjectPayments_Toolbars_Dock_Area_Right.Name = "__ProjectPayments_Toolbars_Dock_Area_Right";
this.__ProjectPayments_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 546);
this.__ProjectPayments_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
//__ProjectPayments_Toolbars_Dock_Area_Top
this.__ProjectPayments_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
this.__ProjectPayments_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
this.__ProjectPayments_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
this.__ProjectPayments_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
this.__ProjectPayments_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
this.__ProjectPayments_Toolbars_Dock_Area_Top.Name = "__ProjectPayments_Toolbars_Dock_Area_Top";
this.__ProjectPayments_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(700, 0);
this.__ProjectPayments_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
//__ProjectPayments_Toolbars_Dock_Area_Bottom
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 546);
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.Name = "__ProjectPayments_Toolbars_Dock_Area_Bottom";
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(700, 0);
this.__ProjectPayments_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
//_UltraPanel1
this._UltraPanel1.AutoScroll = true;
//_UltraPanel1.ClientArea
this._UltraPanel1.ClientArea.Controls.Add(this._btnModifyDeposit);
this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox3);
this._UltraPanel1.ClientArea.Controls.Add(this._btnAddDeposit);
this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel12);
this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox1);
this._UltraPanel1.ClientArea.Controls.Add(this._Button2);
this._UltraPanel1.ClientArea.Controls.Add(this._Button1);
this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox2);
this._UltraPanel1.ClientArea.Controls.Add(this._Panel1);
this._UltraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
this._UltraPanel1.Location = new System.Drawing.Point(0, 0);
this._UltraPanel1.Name = "_UltraPanel1";
this._UltraPanel1.Size = new System.Drawing.Size(700, 546);
this._UltraPanel1.TabIndex = 5;
//_btnModifyDeposit
this._btnModifyDeposit.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
this._btnModifyDeposit.Enabled = false;
this._btnModifyDeposit.Font = new System.Drawing.Font("Tahoma", 7.75f);
this._btnModifyDeposit.Location = new System.Drawing.Point(364, 407);
this._btnModifyDeposit.Name = "_btnModifyDeposit";
this._btnModifyDeposit.ShowFocusRect = false;
this._btnModifyDeposit.Size = new System.Drawing.Size(89, 21);
this._btnModifyDeposit.TabIndex = 337;
this._btnModifyDeposit.TabStop = false;
this._btnModifyDeposit.Text = "Modify Deposit";
//UltraGroupBox3
this._UltraGroupBox3.Controls.Add(this._UltraLabel17);
this._UltraGroupBox3.Controls.Add(this._lblOrderNotInvoiced);
this._UltraGroupBox3.Controls.Add(this._UltraLabel1);
this._UltraGroupBox3.Controls.Add(this._lblOrderName);
this._UltraGroupBox3.Controls.Add(this._UltraLabel11);
this._UltraGroupBox3.Controls.Add(this._lblOrderAmount);
this._UltraGroupBox3.Controls.Add(this._UltraLabel10);
this._UltraGroupBox3.Controls.Add(this._lblOrderTax);
this._UltraGroupBox3.Controls.Add(this._UltraLabel9);
this._UltraGroupBox3.Controls.Add(this._lblTotalOrderAmount);
this._UltraGroupBox3.Controls.Add(this._UltraLabel8);
this._UltraGroupBox3.Controls.Add(this._lblNumInvoices);
this._UltraGroupBox3.Controls.Add(this._UltraLabel7);
this._UltraGroupBox3.Controls.Add(this._lblOrderInvoiced);
this._UltraGroupBox3.Controls.Add(this._UltraLabel6);
this._UltraGroupBox3.Controls.Add(this._lblPercentInvoiced);
this._UltraGroupBox3.Controls.Add(this._UltraLabel5);
this._UltraGroupBox3.Controls.Add(this._lblOrderDeposits);
this._UltraGroupBox3.Controls.Add(this._UltraLabel4);
this._UltraGroupBox3.Controls.Add(this._lblTotalOrderPaid);
this._UltraGroupBox3.Controls.Add(this._UltraLabel3);
this._UltraGroupBox3.Controls.Add(this._lblOrderPercentPaid);
this._UltraGroupBox3.Controls.Add(this._UltraLabel2);
this._UltraGroupBox3.Controls.Add(this._lblOrderOutstandingReceivables);
this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOutsideBorder;
this._UltraGroupBox3.Location = new System.Drawing.Point(9, 174);
this._UltraGroupBox3.Name = "_UltraGroupBox3";
this._UltraGroupBox3.Size = new System.Drawing.Size(392, 226);
this._UltraGroupBox3.TabIndex = 336;
this._UltraGroupBox3.Text = "Selected Order Details";
this._UltraLabel17.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel17.Location = new System.Drawing.Point(33, 205);
this._UltraLabel17.Name = "_UltraLabel17";
this._UltraLabel17.Size = new System.Drawing.Size(163, 14);
this._UltraLabel17.TabIndex = 334;
this._UltraLabel17.Text = "Not Yet Invoiced";
this._UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderNotInvoicedAppearance.TextHAlignAsString = "Right";
this._lblOrderNotInvoiced.Appearance = orderNotInvoicedAppearance;
this._lblOrderNotInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderNotInvoiced.Location = new System.Drawing.Point(240, 205);
this._lblOrderNotInvoiced.Name = "_lblOrderNotInvoiced";
this._lblOrderNotInvoiced.Size = new System.Drawing.Size(139, 14);
this._lblOrderNotInvoiced.TabIndex = 335;
this._lblOrderNotInvoiced.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel1.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel1.Location = new System.Drawing.Point(33, 7);
this._UltraLabel1.Name = "_UltraLabel1";
this._UltraLabel1.Size = new System.Drawing.Size(163, 14);
this._UltraLabel1.TabIndex = 312;
this._UltraLabel1.Text = "Customer Order Name";
this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderNameAppearance.TextHAlignAsString = "Right";
this._lblOrderName.Appearance = orderNameAppearance;
this._lblOrderName.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderName.Location = new System.Drawing.Point(240, 7);
this._lblOrderName.Name = "_lblOrderName";
this._lblOrderName.Size = new System.Drawing.Size(139, 14);
this._lblOrderName.TabIndex = 323;
this._lblOrderName.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel11.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel11.Location = new System.Drawing.Point(33, 186);
this._UltraLabel11.Name = "_UltraLabel11";
this._UltraLabel11.Size = new System.Drawing.Size(163, 14);
this._UltraLabel11.TabIndex = 322;
this._UltraLabel11.Text = "Outstanding Receivables";
this._UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderAmountAppearance.TextHAlignAsString = "Right";
this._lblOrderAmount.Appearance = orderAmountAppearance;
this._lblOrderAmount.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderAmount.Location = new System.Drawing.Point(240, 25);
this._lblOrderAmount.Name = "_lblOrderAmount";
this._lblOrderAmount.Size = new System.Drawing.Size(139, 14);
this._lblOrderAmount.TabIndex = 324;
this._lblOrderAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel10.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel10.Location = new System.Drawing.Point(33, 168);
this._UltraLabel10.Name = "_UltraLabel10";
this._UltraLabel10.Size = new System.Drawing.Size(163, 14);
this._UltraLabel10.TabIndex = 321;
this._UltraLabel10.Text = "Percent Paid";
this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderTaxAppearance.TextHAlignAsString = "Right";
this._lblOrderTax.Appearance = orderTaxAppearance;
this._lblOrderTax.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderTax.Location = new System.Drawing.Point(240, 42);
this._lblOrderTax.Name = "_lblOrderTax";
this._lblOrderTax.Size = new System.Drawing.Size(139, 14);
this._lblOrderTax.TabIndex = 325;
this._lblOrderTax.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel9.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel9.Location = new System.Drawing.Point(33, 150);
this._UltraLabel9.Name = "_UltraLabel9";
this._UltraLabel9.Size = new System.Drawing.Size(163, 14);
this._UltraLabel9.TabIndex = 320;
this._UltraLabel9.Text = "Total Paid";
this._UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
totalOrderAmountAppearance.TextHAlignAsString = "Right";
this._lblTotalOrderAmount.Appearance = totalOrderAmountAppearance;
this._lblTotalOrderAmount.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblTotalOrderAmount.Location = new System.Drawing.Point(240, 60);
this._lblTotalOrderAmount.Name = "_lblTotalOrderAmount";
this._lblTotalOrderAmount.Size = new System.Drawing.Size(139, 14);
this._lblTotalOrderAmount.TabIndex = 326;
this._lblTotalOrderAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel8.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel8.Location = new System.Drawing.Point(33, 132);
this._UltraLabel8.Name = "_UltraLabel8";
this._UltraLabel8.Size = new System.Drawing.Size(163, 14);
this._UltraLabel8.TabIndex = 319;
this._UltraLabel8.Text = "Deposits";
this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
numInvoicesAppearance.TextHAlignAsString = "Right";
this._lblNumInvoices.Appearance = numInvoicesAppearance;
this._lblNumInvoices.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblNumInvoices.Location = new System.Drawing.Point(240, 78);
this._lblNumInvoices.Name = "_lblNumInvoices";
this._lblNumInvoices.Size = new System.Drawing.Size(139, 14);
this._lblNumInvoices.TabIndex = 327;
this._lblNumInvoices.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel7.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel7.Location = new System.Drawing.Point(33, 114);
this._UltraLabel7.Name = "_UltraLabel7";
this._UltraLabel7.Size = new System.Drawing.Size(163, 14);
this._UltraLabel7.TabIndex = 318;
this._UltraLabel7.Text = "Percent Invoiced";
this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderInvoicedAppearance.TextHAlignAsString = "Right";
this._lblOrderInvoiced.Appearance = orderInvoicedAppearance;
this._lblOrderInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderInvoiced.Location = new System.Drawing.Point(240, 96);
this._lblOrderInvoiced.Name = "_lblOrderInvoiced";
this._lblOrderInvoiced.Size = new System.Drawing.Size(139, 14);
this._lblOrderInvoiced.TabIndex = 328;
this._lblOrderInvoiced.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel6.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel6.Location = new System.Drawing.Point(33, 96);
this._UltraLabel6.Name = "_UltraLabel6";
this._UltraLabel6.Size = new System.Drawing.Size(163, 14);
this._UltraLabel6.TabIndex = 317;
this._UltraLabel6.Text = "Total Invoiced (w/Tax)";
this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
percentInvoicedAppearance.TextHAlignAsString = "Right";
this._lblPercentInvoiced.Appearance = percentInvoicedAppearance;
this._lblPercentInvoiced.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblPercentInvoiced.Location = new System.Drawing.Point(240, 114);
this._lblPercentInvoiced.Name = "_lblPercentInvoiced";
this._lblPercentInvoiced.Size = new System.Drawing.Size(139, 14);
this._lblPercentInvoiced.TabIndex = 329;
this._lblPercentInvoiced.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel5.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel5.Location = new System.Drawing.Point(33, 78);
this._UltraLabel5.Name = "_UltraLabel5";
this._UltraLabel5.Size = new System.Drawing.Size(163, 14);
this._UltraLabel5.TabIndex = 316;
this._UltraLabel5.Text = "Number of Invoices";
this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderDepositsAppearance.TextHAlignAsString = "Right";
this._lblOrderDeposits.Appearance = orderDepositsAppearance;
this._lblOrderDeposits.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderDeposits.Location = new System.Drawing.Point(240, 132);
this._lblOrderDeposits.Name = "_lblOrderDeposits";
this._lblOrderDeposits.Size = new System.Drawing.Size(139, 14);
this._lblOrderDeposits.TabIndex = 330;
this._lblOrderDeposits.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel4.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel4.Location = new System.Drawing.Point(33, 60);
this._UltraLabel4.Name = "_UltraLabel4";
this._UltraLabel4.Size = new System.Drawing.Size(163, 14);
this._UltraLabel4.TabIndex = 315;
this._UltraLabel4.Text = "Total Order Amount";
this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
totalOrderPaidAppearance.TextHAlignAsString = "Right";
this._lblTotalOrderPaid.Appearance = totalOrderPaidAppearance;
this._lblTotalOrderPaid.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblTotalOrderPaid.Location = new System.Drawing.Point(240, 150);
this._lblTotalOrderPaid.Name = "_lblTotalOrderPaid";
this._lblTotalOrderPaid.Size = new System.Drawing.Size(139, 14);
this._lblTotalOrderPaid.TabIndex = 331;
this._lblTotalOrderPaid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel3.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel3.Location = new System.Drawing.Point(33, 42);
this._UltraLabel3.Name = "_UltraLabel3";
this._UltraLabel3.Size = new System.Drawing.Size(163, 14);
this._UltraLabel3.TabIndex = 314;
this._UltraLabel3.Text = "Total Order Tax";
this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderPercentPaidAppearance.TextHAlignAsString = "Right";
this._lblOrderPercentPaid.Appearance = orderPercentPaidAppearance;
this._lblOrderPercentPaid.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderPercentPaid.Location = new System.Drawing.Point(240, 168);
this._lblOrderPercentPaid.Name = "_lblOrderPercentPaid";
this._lblOrderPercentPaid.Size = new System.Drawing.Size(139, 14);
this._lblOrderPercentPaid.TabIndex = 332;
this._lblOrderPercentPaid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
this._UltraLabel2.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._UltraLabel2.Location = new System.Drawing.Point(33, 25);
this._UltraLabel2.Name = "_UltraLabel2";
this._UltraLabel2.Size = new System.Drawing.Size(163, 14);
this._UltraLabel2.TabIndex = 313;
this._UltraLabel2.Text = "Total Order Amount";
this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
orderOutstandingReceivablesAppearance.TextHAlignAsString = "Right";
this._lblOrderOutstandingReceivables.Appearance = orderOutstandingReceivablesAppearance;
this._lblOrderOutstandingReceivables.Font = new System.Drawing.Font("Tahoma", 6.75f);
this._lblOrderOutstandingReceivables.Location = new System.Drawing.Point(240, 186);
this._lblOrderOutstandingReceivables.Name = "_lblOrderOutstandingReceivables";
this._lblOrderOutstandingReceivables.Size = new System.Drawing.Size(139, 14);
this._lblOrderOutstandingReceivables.TabIndex = 333;
this._lblOrderOutstandingReceivables.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
//_btnAddDeposit
this._btnAddDeposit.Anchor = System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Top;
this._btnAddDeposit.Font = new System.Drawing.Font("Tahoma", 7.75f);
this._btnAddDeposit.Location = new System.Drawing.Point(456, 407);
this._btnAddDeposit.Name = "_btnAddDeposit";
this._btnAddDeposit.ShowFocusRect = false;
this._btnAddDeposit.Size = new System.Drawing.Size(74, 21);
this._btnAddDeposit.TabIndex = 335;
this._btnAddDeposit.TabStop = false;
this._btnAddDeposit.Text = "Add Deposit";
this._UltraLabel12.Location = new System.Drawing.Point(3, 412);
this._UltraLabel12.Name = "_UltraLabel12";
this._UltraLabel12.Size = new System.Drawing.Size(244, 14);
this._UltraLabel12.TabIndex = 334;
this._UltraLabel12.Text = "Right click an invoice to apply payments.";
this._UltraLabel12.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
//ProjectPayments
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
this.ClientSize = new System.Drawing.Size(700, 546);
this.Controls.Add(this._UltraPanel1);
this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Left);
this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Right);
this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Top);
this.Controls.Add(this.__ProjectPayments_Toolbars_Dock_Area_Bottom);
this.Font = new System.Drawing.Font("Tahoma", 8.25f);
this.Name = "ProjectPayments";
this.Text = "Project Invoicing/Progress Billing/Payments";
((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
this._UltraGroupBox1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)this._lvwOrders).EndInit();
((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
this._UltraGroupBox2.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
this._UltraPanel1.ClientArea.ResumeLayout(false);
this._UltraPanel1.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).EndInit();
this._UltraGroupBox3.ResumeLayout(false);
this.ResumeLayout(false);
}

public void LoadProjectOrders()
{
// Delegates filling the order list to Subs, which receives this project and the list view; each
// item's Tag later becomes _CurrentPendingInvoiceID.
Subs.ListProjectOrders(0, _ProjectID, lvwOrders);
}

public void StartMe()
{
// Fills only the project-wide totals; the order list and invoice grid are filled by
// LoadProjectOrders and LoadInvoices.
LoadProjectInformation();
}
/// <summary>
/// Reads one row of project totals and derives the receivable figures. Example: TotalSale 1000,
/// TotalTax 80, TotalInvoiced 600, TotalCredits 50, Deposits 100 and TotalPaid 200 give Total
/// Receivable 1080, Total Paid 300, Outstanding 250 and To Be Invoiced 480. With no row, the labels
/// and _JobNumber keep their previous values.
/// </summary>
internal void LoadProjectInformation()
{
var myConnection = new SqlConnection(Functions.ADONet);
var myCommand = new SqlCommand();
myCommand.Connection = myConnection;
myConnection.Open();
myCommand.CommandText = "SELECT * FROM ProjectInvoiceInformationViewV7 WHERE ProjectID = @ProjectID";
myCommand.Parameters.AddWithValue("@ProjectID", _ProjectID);
// SingleRow limits the reader to at most one row, so the while loop below runs no more than once.
SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SingleRow);
while (myReader.Read())
{
// A null BookDate gives an empty string, because DBNull.ToString returns "".
lblBookDate.Text = myReader["BookDate"].ToString();
lblSaleAmount.Text = Strings.FormatCurrency(myReader["TotalSale"]);
lblSalesTax.Text = Strings.FormatCurrency(myReader["TotalTax"]);
lblTotalReceivable.Text = Strings.FormatCurrency(Conversions.ToDouble(myReader["TotalSale"]) + Conversions.ToDouble(myReader["TotalTax"]));
lblTotalInvoiced.Text = Strings.FormatCurrency(myReader["TotalInvoiced"]);
lblTotalCredit.Text = Strings.FormatCurrency(myReader["TotalCredits"]);
lblDeposits.Text = Strings.FormatCurrency(myReader["Deposits"]);
// Deposits count as paid here, so this label is TotalPaid plus Deposits.
lblTotalPaid.Text = Strings.FormatCurrency(Conversions.ToDouble(myReader["TotalPaid"]) + Conversions.ToDouble(myReader["Deposits"]));
// Outstanding is invoiced amount less credits, deposits and payments; for example 600 - 50 - 100 -
// 200 = 250.
lblOutstandingReceivables.Text = Strings.FormatCurrency(Conversions.ToDouble(myReader["TotalInvoiced"]) - Conversions.ToDouble(myReader["TotalCredits"]) - Conversions.ToDouble(myReader["Deposits"]) - Conversions.ToDouble(myReader["TotalPaid"]));
// Not yet invoiced is the sale plus tax less what has been invoiced; for example 1000 + 80 - 600 =
// 480.
lblToBeInvoiced.Text = Strings.FormatCurrency((double)Conversions.ToDouble(myReader["TotalSale"]) + (double)Conversions.ToDouble(myReader["TotalTax"]) - Conversions.ToDouble(myReader["TotalInvoiced"]));
_JobNumber = Strings.RTrim(myReader["JobNumber"].ToString());
}
myReader.Close();
myConnection.Close();
}
/// <summary>
/// Every assignment unhooks DoubleClickRow and MouseDown from the previous grid before hooking them
/// to the new one, so a grid never gets duplicate handlers.
/// </summary>
internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvoiceListGrid
{
[MethodImpl(MethodImplOptions.Synchronized)]
 get
{
return _InvoiceListGrid;
}
[MethodImpl(MethodImplOptions.Synchronized)]
 set
{
if (_InvoiceListGrid != null)
{
_InvoiceListGrid.DoubleClickRow -= InvoiceListGrid_DoubleClickRow;
_InvoiceListGrid.MouseDown -= InvoiceListGrid_MouseDown;
}

_InvoiceListGrid = value;
if (_InvoiceListGrid != null)
{
_InvoiceListGrid.DoubleClickRow += InvoiceListGrid_DoubleClickRow;
_InvoiceListGrid.MouseDown += InvoiceListGrid_MouseDown;
}
}
}
/// <summary>
/// Refreshes everything tied to the current order, in this order: detail labels and bill-to ids
/// from ProjectPendingInvoiceViewV7, deposit button state, then the invoice/payment grid. With
/// _CurrentPendingInvoiceID at 0 or below, nothing changes and the grid keeps its previous data.
/// </summary>
internal void LoadInvoices()
{
if (_CurrentPendingInvoiceID > 0)
{
var myConnection = new SqlConnection(Functions.ADONet);
var myCommand = new SqlCommand("Select * From ProjectPendingInvoiceViewV7 WHERE ProjectOrderID = @ProjectOrderID", myConnection);
myCommand.Parameters.AddWithValue("@ProjectOrderID", _CurrentPendingInvoiceID);
myConnection.Open();
SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SingleRow);
if (myReader.Read())
{
btLabel.ParentID = _CurrentPendingInvoiceID;
btLabel.RecordID = Conversions.ToInteger(myReader["CompanyID"]);
// DBNull is a singleton, so a reference comparison detects a null TotalSale.
if (!object.ReferenceEquals(myReader["TotalSale"], DBNull.Value))
{
lblOrderAmount.Text = Strings.FormatCurrency(myReader["TotalSale"]);
lblTotalOrderAmount.Text = Strings.FormatCurrency(Conversions.ToDouble(myReader["TotalSale"]) + Conversions.ToDouble(myReader["TotalTax"]));
}
else
{
lblOrderAmount.Text = "N/A";
lblTotalOrderAmount.Text = "N/A";
}

lblOrderName.Text = Strings.RTrim(myReader["Name"].ToString());
lblNumInvoices.Text = myReader["NumberOfInvoices"].ToString();
lblOrderInvoiced.Text = Strings.FormatCurrency(myReader["TotalInvoiced"]);
// A null TotalSale shows the warning and leaves the remaining labels below as they were.
if (object.ReferenceEquals(myReader["TotalSale"], DBNull.Value))
{
Interaction.MsgBox("There are no line items on the Customer Order, or you have an orphan invoice. Please consult with your system administrator.");
}
else
{
// A zero sale shows the same warning and forces both percentages to 0%, which avoids dividing by a
// zero total.
if (Conversions.ToDouble(myReader["TotalSale"]) == 0.0)
{
Interaction.MsgBox("There are no line items on the Customer Order, or you have an orphan invoice. Please consult with your system administrator.");
lblPercentInvoiced.Text = "0%";
lblOrderPercentPaid.Text = "0%";
}
else
{
// Percent invoiced is TotalInvoiced over sale plus tax, times 100, rounded to no decimals; for
// example 540 / (1000 + 80) * 100 gives "50%".
lblPercentInvoiced.Text = Strings.FormatNumber(Conversions.ToDouble(myReader["TotalInvoiced"]) / (Conversions.ToDouble(myReader["TotalSale"]) + Conversions.ToDouble(myReader["TotalTax"])) * 100.0, 0) + "%";
lblOrderPercentPaid.Text = Strings.FormatNumber(Conversions.ToDouble(myReader["TOtalPayments"]) / (Conversions.ToDouble(myReader["TotalSale"]) + Conversions.ToDouble(myReader["TotalTax"])) * 100.0, 0) + "%";
}

lblOrderTax.Text = Strings.FormatCurrency(myReader["totalTax"]);
lblOrderDeposits.Text = myReader["Deposits"].ToString();
lblTotalOrderPaid.Text = Strings.FormatCurrency(Conversions.ToDouble(myReader["TotalPayments"]) + Conversions.ToDouble(myReader["Deposits"]));
// The same outstanding rule as the project totals: invoiced less payments, credits and deposits,
// for this order only.
lblOrderOutstandingReceivables.Text = Strings.FormatCurrency(Conversions.ToDouble(myReader["TotalInvoiced"]) - Conversions.ToDouble(myReader["TotalPayments"]) - Conversions.ToDouble(myReader["TotalCredits"]) - Conversions.ToDouble(myReader["Deposits"]));
lblOrderNotInvoiced.Text = Strings.FormatCurrency((double)Conversions.ToDouble(myReader["TotalSale"]) + (double)Conversions.ToDouble(myReader["TotalTax"]) - Conversions.ToDouble(myReader["TotalInvoiced"]));
}
}

// The first reader must be closed before the same connection runs another query. The command keeps
// its @ProjectOrderID parameter, so the deposit query below reuses it without adding it again.
myReader.Close();
myCommand.CommandText = "Select depositID from deposits where ProjectOrderID = @ProjectOrderID";
myReader = myCommand.ExecuteReader(CommandBehavior.SingleResult);
// Only the first deposit row is read; when one exists, deposits can be modified but not added.
if (myReader.Read())
{
CurrentDepositID = Conversions.ToInteger(myReader[0]);
btnAddDeposit.Enabled = false;
btnModifyDeposit.Enabled = true;
}
else
{
CurrentDepositID = 0;
btnAddDeposit.Enabled = true;
btnModifyDeposit.Enabled = false;
}

myReader.Close();
myConnection.Close();
var tempConnection = new SqlConnection(Functions.ADONet);
var tempTable = new DataTable("Invoices");
// Both stored procedures fill separate tables over a connection the adapter opens and closes
// itself during Fill.
var myAdapter = new SqlDataAdapter("EXEC LoadProjectInvoices @ProjectOrderID", tempConnection);
myAdapter.SelectCommand.Parameters.AddWithValue("@ProjectOrderID", _CurrentPendingInvoiceID);
myAdapter.Fill(tempTable);
myAdapter = new SqlDataAdapter("EXEC LoadProjectPayments2 @ProjectOrderID", tempConnection);
myAdapter.SelectCommand.Parameters.AddWithValue("@ProjectOrderID", _CurrentPendingInvoiceID);
var tempTable2 = new DataTable("Payments");
myAdapter.Fill(tempTable2);
var tempData = new DataSet("InvoicePayment");
tempData.Tables.Add(tempTable);
tempData.Tables.Add(tempTable2);
// Invoices become the parent band and Payments the child band, linked on ProjectPaymentID.
// Creating constraints requires that id to be unique among invoice rows and every payment row's id
// to match an invoice.
tempData.Relations.Add("InvoicePayments", tempTable.Columns["ProjectPaymentID"], tempTable2.Columns["ProjectPaymentID"], true);
// Binding with DataMember "Invoices" gives the root band the key "Invoices", which the
// double-click and Open / Edit handlers test; child rows sit in a band whose ParentBand is set.
InvoiceListGrid.DataSource = tempData;
InvoiceListGrid.DataMember = "Invoices";
ctlInvoiceList.GridName = "New Project Invoices";
}
}
/// <summary>
/// Runs the chosen context-menu action against every selected grid row. Deletes go straight to the
/// database and then reload the totals and the grid, while the other actions open editor windows.
/// </summary>
private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
{
// Holds the word shown in the delete prompt, chosen per row from its IsCredit cell.
var strCreditType = default(string);
switch (e.Tool.Key ?? "")
{
case "Delete Payment":
{
var paymentDeleted = false;
foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in InvoiceListGrid.Selected.Rows)
{
// IsCredit 0 is called a Payment in the prompt and any other value a Credit; for example 1 gives
// "delete this Credit?".
if (Conversions.ToInteger(currentRow.Cells["IsCredit"].Value) == 0)
strCreditType = "Payment";else strCreditType = "Credit";
// Each selected row is confirmed and deleted separately, and the totals and grid are reloaded
// once after the last one.
if (Interaction.MsgBox("Are you sure you want to delete this " + strCreditType + "?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
{
var myConnection = new SqlConnection(Functions.ADONet);
var myCommand = new SqlCommand();
myCommand.Connection = myConnection;
myConnection.Open();
myCommand.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentReceivedID = @ProjectPaymentReceivedID";
myCommand.Parameters.AddWithValue("@ProjectPaymentReceivedID", currentRow.Cells["ProjectPaymentReceivedID"].Value);
myCommand.ExecuteNonQuery();
// After each delete, two project-level stored procedures run with @ProjectID; the second EXEC
// reuses that same parameter.
myCommand.CommandText = "EXEC Updateinvoices2 @ProjectID";
myCommand.Parameters.AddWithValue("@ProjectID", _ProjectID);
myCommand.ExecuteNonQuery();
myCommand.CommandText = "EXEC UpdatePayment3 @ProjectID";
myCommand.ExecuteNonQuery();
myConnection.Close();
paymentDeleted = true;
}
}

// The reload happens only when at least one row was confirmed and deleted.
if (paymentDeleted)
{
LoadProjectInformation();
if (lvwOrders.ActiveItem is object)
{
// The current order id is taken again from the active list item; without one it becomes 0, and
// LoadInvoices then leaves the grid unchanged.
_CurrentPendingInvoiceID = Conversions.ToInteger(lvwOrders.ActiveItem.Tag);
}
else
{
_CurrentPendingInvoiceID = 0;
}
LoadInvoices();
}

break;
}

case "Delete Invoice":
{
// One confirmation covers all selected rows; each row's ProjectPaymentID is then removed from
// three tables before the two update procedures run.
if (Interaction.MsgBox("Are you sure you want to delete the selected Invoice(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
{
foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in InvoiceListGrid.Selected.Rows)
{
var myConnection = new SqlConnection(Functions.ADONet);
var myCommand = new SqlCommand("DELETE FROM ProjectPayments WHERE ProjectPaymentID = @ProjectPaymentID", myConnection);
myCommand.Parameters.AddWithValue("@ProjectPaymentID", currentRow.Cells["ProjectPaymentID"].Value);
myConnection.Open();
myCommand.ExecuteNonQuery();
myCommand.CommandText = "DELETE FROM ProjectPaymentsReceived WHERE ProjectPaymentID = @ProjectPaymentID";
myCommand.ExecuteNonQuery();
myCommand.CommandText = "DELETE FROM AccountingInvoiceLineItems WHERE ProjectPaymentID = @ProjectPaymentID";
myCommand.ExecuteNonQuery();
myCommand.CommandText = "EXEC Updateinvoices2 @ProjectID";
myCommand.Parameters.AddWithValue("@ProjectID", _ProjectID);
myCommand.ExecuteNonQuery();
myCommand.CommandText = "EXEC UpdatePayment3 @ProjectID";
myCommand.ExecuteNonQuery();
myConnection.Close();
}

LoadProjectInformation();
if (lvwOrders.ActiveItem is object)
{
_CurrentPendingInvoiceID = Conversions.ToInteger(lvwOrders.ActiveItem.Tag);
}
else
{
_CurrentPendingInvoiceID = 0;
}

LoadInvoices();
// Raises both Subs change notifications after the local reload; this form's LoadInvoices is
// subscribed to both events in the constructor.
Subs.OnInvoiceListChanged();
Subs.OnPaymentListChanged();
}

break;
}

case "Open / Edit":
{
var ProjInvRecord = default(ProjectInvoice);
var ProjPayRecord = default(ProjectPayment);
foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in InvoiceListGrid.Selected.Rows)
{
if (currentRow.IsDataRow)
{
// Root-band rows open the invoice editor; child rows open the received-payment editor with the
// order id and received-payment id from that row.
if ((currentRow.Band.Key ?? "") == "Invoices")
{
ProjInvRecord = new ProjectInvoice(Conversions.ToInteger(currentRow.Cells["ProjectPaymentID"].Value), CorporateDivisionID, _JobNumber);
Subs.AddV7ToolWindow(ProjInvRecord, "Edit Project Invoice");
ProjInvRecord.Button5.Text = "Update";
}
else
{
ProjPayRecord = new ProjectPayment(Conversions.ToInteger(currentRow.Cells["ProjectOrderID"].Value), Conversions.ToInteger(currentRow.Cells["ProjectPaymentReceivedID"].Value), _ProjectID, CorporateDivisionID);
Subs.AddV7ToolWindow(ProjPayRecord, "View / Edit Received Payment");
ProjPayRecord.Button5.Text = "Update";
}
}
}

break;
}

case "Apply Credit":
{
var ProjCredRecord = default(ProjectCredit);
foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in InvoiceListGrid.Selected.Rows)
{
if (currentRow.IsDataRow)
{
// ProjectPaymentID exists in both bands through the relation, so a credit can be started from an
// invoice row or from one of its payment rows.
ProjCredRecord = new ProjectCredit(Conversions.ToInteger(currentRow.Cells["ProjectPaymentID"].Value), _ProjectID);
Subs.AddV7ToolWindow(ProjCredRecord, "Project Credit");
}
}

break;
}

case "Apply Payment":
{
var ProjPayRecord = default(ProjectPayment);
foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in InvoiceListGrid.Selected.Rows)
{
if (currentRow is object)
{
ProjPayRecord = new ProjectPayment(Conversions.ToInteger(currentRow.Cells["ProjectPaymentID"].Value), _ProjectID, CorporateDivisionID);
Subs.AddV7ToolWindow(ProjPayRecord, "Apply A Received Payment");
ProjPayRecord.Button5.Text = "Save";
// The new payment defaults to the current date and time, and focus is moved to an entry box in the
// editor.
ProjPayRecord.AxAeEntrybox6.Value = System.DateTime.Now;
ProjPayRecord.AxAeEntryBox8.Focus();
// A row whose trimmed PaymentType is "Final" ticks the editor's check box, but only when the box
// is visible and not already ticked.
if (Strings.RTrim(currentRow.Cells["PaymentType"].Value.ToString()) == "Final" & !ProjPayRecord.CheckBoxEx1.Checked & ProjPayRecord.CheckBoxEx1.Visible)
{
ProjPayRecord.CheckBoxEx1.Checked = true;
}
}
}

break;
}
}
}
/// <summary>
/// Opens an invoice editor for the project and current order; _JobNumber is empty unless
/// LoadProjectInformation has run.
/// </summary>
private void Button1_Click(object sender, EventArgs e)
{
var NewProjInvoice = new ProjectInvoice(_ProjectID, _CurrentPendingInvoiceID, CorporateDivisionID, _JobNumber);
Subs.AddV7ToolWindow(NewProjInvoice, "Add Customer Invoice");
// Formatting Now as a short date and parsing it back drops the time, so the invoice date is today
// at midnight.
NewProjInvoice.AxAeEntrybox9.Value = Conversions.ToDate(System.DateTime.Now.ToShortDateString());
NewProjInvoice.AxAeEntryBox7.Focus();
}

private void Button2_Click_1(object sender, EventArgs e)
{
// Only top-level invoice rows print; each selected payment row shows a message instead.
foreach (Infragistics.Win.UltraWinGrid.UltraGridRow currentRow in InvoiceListGrid.Selected.Rows)
{
if (currentRow.IsDataRow)
{
if (currentRow.Band.ParentBand is null)
{
var ReportForm = new frmReport();
ReportForm.Initialize();
// The report receives the user id, the invoice's ProjectPaymentID and the project id as strings,
// with default values for both date arguments.
ReportForm.RunReport("Invoice", Functions.UserID.ToString(), currentRow.Cells["ProjectPaymentID"].Value.ToString(), _ProjectID.ToString(), default(System.DateTime), default(System.DateTime));
}
else
{
Interaction.MsgBox("Please select an invoice to print from below.", MsgBoxStyle.OkOnly);
}
}
}
}

/// <summary>
/// Picks the editor by row kind: an invoice row opens the invoice editor, a child row with IsCredit
/// 1 opens a credit editor, and any other child row opens the received-payment editor.
/// </summary>
private void InvoiceListGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
{
if ((e.Row.Band.Key ?? "") == "Invoices")
{
var ProjInvRecord = new ProjectInvoice(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), CorporateDivisionID, _JobNumber);
Subs.AddV7ToolWindow(ProjInvRecord, "Update Project Invoice");
ProjInvRecord.Button5.Text = "Update";
}
else if (Conversions.ToInteger(e.Row.Cells["IsCredit"].Value) == 1)
{
var ProjCredRecord = new ProjectCredit(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), _ProjectID);
Subs.AddV7ToolWindow(ProjCredRecord, "Add Credit");
}
else
{
var tmpProjPayment = new ProjectPayment(Conversions.ToInteger(e.Row.Cells["ProjectOrderID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), _ProjectID, CorporateDivisionID);
Subs.AddV7ToolWindow(tmpProjPayment, "View / Edit Received Payment");
tmpProjPayment.Button5.Text = "Update";
}
}

/// <summary>
/// Acts only when the grid template reports no current column. It makes the template's current row
/// active and selects it if nothing else is selected; a failed selection is ignored by the empty
/// catch.
/// </summary>
private void InvoiceListGrid_MouseDown(object sender, MouseEventArgs e)
{
if (ctlInvoiceList.currentColumn is null)
{
if (ctlInvoiceList.currentRow is object)
{
InvoiceListGrid.ActiveRow = ctlInvoiceList.currentRow;
if (InvoiceListGrid.Selected.Rows.Count == 0)
{
try
{
InvoiceListGrid.ActiveRow.Selected = true;
}
catch
{
}
}
}

if (e.Button == MouseButtons.Right)
{
// A right-click on a child-band row attaches the payment menu, and otherwise the invoice menu; the
// toolbars manager then shows that menu for the grid.
if (InvoiceListGrid.ActiveRow is object && InvoiceListGrid.ActiveRow.Band.ParentBand is object)
{
UltraToolbarsManager1.SetContextMenuUltra(InvoiceListGrid, "PaymentContextMenu");
}
else
{
UltraToolbarsManager1.SetContextMenuUltra(InvoiceListGrid, "InvoiceContextMenu");
}
}
}
}
/// <summary>
/// Makes the activated order current and reloads its details and grid. The CompanyID written
/// afterwards overrides the RecordID that LoadInvoices may have set from the view, so the label
/// follows the list column.
/// </summary>
private void lvwOrders_ItemActivating(object sender, Infragistics.Win.UltraWinListView.ItemActivatingEventArgs e)
{
_CurrentPendingInvoiceID = Conversions.ToInteger(((Infragistics.Win.UltraWinListView.CancelableItemEventArgs)e).Item.Tag);
btLabel.ParentID = Conversions.ToInteger(((Infragistics.Win.UltraWinListView.CancelableItemEventArgs)e).Item.Tag);
LoadInvoices();
btLabel.RecordID = Conversions.ToInteger(((Infragistics.Win.UltraWinListView.CancelableItemEventArgs)e).Item.SubItems["CompanyID"].Value);
// Expanding the splitter shows the bill-to panel in case it was collapsed.
UltraSplitter1.Collapsed = false;
}
/// <summary>
/// Removes the two Subs subscriptions made in the constructor, so later change notifications no
/// longer call LoadInvoices on this form.
/// </summary>
private void ProjectPayments_HandleDestroyed(object sender, System.EventArgs e)
{
Subs.InvoiceListChanged -= LoadInvoices;
Subs.PaymentListChanged -= LoadInvoices;
}

private void UltraButton1_Click(object sender, EventArgs e)
{
// A deposit can be added only for an active order; deposit id 0 asks the deposit window for a new
// record, and this form is passed to it.
if (lvwOrders.ActiveItem is object)
{
var PDepRecord = new ProjectDeposit(Conversions.ToInteger(lvwOrders.ActiveItem.Tag), 0, CorporateDivisionID, _ProjectID, this);
Subs.AddV7ToolWindow(PDepRecord, "Add Customer Deposit");
}
else
{
Interaction.MsgBox("You must select an order to apply a deposit");
}
}

private void btnModifyDeposit_Click(object sender, EventArgs e)
{
// CurrentDepositID is greater than 0 only when LoadInvoices found a deposit row for the current
// order, so the existing deposit's id is passed to the editor.
if (CurrentDepositID > 0)
{
var PDepRecord = new ProjectDeposit(Conversions.ToInteger(lvwOrders.ActiveItem.Tag), CurrentDepositID, CorporateDivisionID, _ProjectID, this);
Subs.AddV7ToolWindow(PDepRecord, "Add Customer Deposit");
}
else
{
Interaction.MsgBox("You must select an order with an existing deposit to modify");
}
}
}
}
