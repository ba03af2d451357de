/*
 * Shows one project order at a time: the lookup lists the project's orders, one grid shows the
 * selected order's journal entries and the other an account summary computed from them. The
 * constructor starts on the first order, and picking another order rebinds both grids. Each
 * order's entry list gets its change handlers once, and they refresh the grids only while that
 * order is selected.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace mirevik
{
public partial class ctlAccounting : DevExpress.XtraEditors.XtraUserControl
{
    public ctlAccounting(ref jalvoTec.BusinessObjects.EMProject parent)
    {
        InitializeComponent();
        ParentProject = parent;
        cboOrders.Properties.DataSource = ParentProject.Orders;
        cboOrders.Properties.DisplayMember = "Name";
        cboOrders.Properties.KeyMember = "ID";
        cboOrders.Properties.Columns.AddRange(new[] { new LookUpColumnInfo("ID"), new LookUpColumnInfo("Name") });
        cboOrders.Properties.SearchMode = SearchMode.AutoFilter;
        cboOrders.Properties.AutoSearchColumnIndex = 1;
        cboOrders.Properties.SortColumnIndex = 0;
        cboOrders.Properties.Columns[0].SortOrder = ColumnSortOrder.Ascending;
        // Assumes the project has at least one order.
        cboOrders.EditValue = ParentProject.Orders[0];
        SelectedOrder = ParentProject.Orders[0];
        GridControl1.DataSource = new BindingList<EMJournalEntry>(SelectedOrder.GeneralLedger.JournalEntries);
        GridControl2.DataSource = new BindingList<EMAccountSummary>(SelectedOrder.GeneralLedger.GetAccountSummary());
        // Handlers are attached to each selected order's entry list, so later changes to the
        // selected order's list refresh both grids.
        SubscribeOrder(SelectedOrder);
    }

    /// <summary>
    /// Orders whose entry lists already carry handlers, so selecting an order again adds no second
    /// set that would refresh the grids twice.
    /// </summary>
    private readonly HashSet<EMOrder> subscribedOrders = new HashSet<EMOrder>();

    private void SubscribeOrder(EMOrder order)
    {
        // Add returns false when the order is already present.
        if (!subscribedOrders.Add(order))
        {
            return;
        }

        // The captured order is compared with SelectedOrder, so changes to an order that is no
        // longer shown leave the grids alone.
        order.GeneralLedger.JournalEntries.ItemAdded += (_, __) => { if (SelectedOrder == order) UpdateData(); };
        order.GeneralLedger.JournalEntries.ItemRemoved += (_, __) => { if (SelectedOrder == order) UpdateData(); };
    }
    
    #region Data Functions
    private void UpdateData()
    {
        GridControl1.RefreshDataSource();
        // The summary is computed by GetAccountSummary, so it is fetched again rather than
        // refreshed.
        GridControl2.DataSource = new BindingList<EMAccountSummary>(SelectedOrder.GeneralLedger.GetAccountSummary());
    }
    
    #endregion
    
    private jalvoTec.BusinessObjects.EMProject ParentProject;
    private jalvoTec.BusinessObjects.EMOrder SelectedOrder;

    #region Event Handlers
    private void cboOrders_EditValueChanged(object sender, EventArgs e)
    {
        // A cleared or non-order value leaves the previous order on screen.
        if (cboOrders.EditValue is not EMOrder order)
        {
            return;
        }

        SelectedOrder = order;
        SubscribeOrder(SelectedOrder);
        GridControl1.DataSource = new BindingList<EMJournalEntry>(SelectedOrder.GeneralLedger.JournalEntries);
        GridControl2.DataSource = new BindingList<EMAccountSummary>(SelectedOrder.GeneralLedger.GetAccountSummary());
    }
    
    #endregion
}
}
