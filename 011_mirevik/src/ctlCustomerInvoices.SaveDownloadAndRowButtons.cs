/*
 * Handles follow-up work for the customer invoices control. It reloads the order and invoice grids
 * after a save, then refreshes the detail panels and notifies the main form. It writes the current
 * order's bill-to through the order repository. It runs group calculations on change orders for a
 * fixed set of totals. It also handles the edit and delete buttons embedded in grid rows, which
 * find their row through the editor's parent grid control.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using mirevikSecurity;

namespace mirevik
{
    public partial class ctlCustomerInvoices : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Reloads the grids and refreshes the order and project details.
        /// </summary>
        public async Task SaveCurrentChanges()
        {
            // Both grids are reloaded before the details are repopulated, so the detail panels
            // read CurrentOrder after the fresh load.
            await LoadOrdersGrid(true);
            await LoadInvoiceGrid(true);

            PopulateOrderDetails(CurrentOrder );
            PopulateProjectDetails();
            // With no current order, the main form is notified with ID 0.
            ProjMainForm.OrderAddDeleteUpdate(this, CurrentOrder?.ID ?? 0, "Edit");
        }

        /// <summary>
        /// Saves the bill-to of the current order.
        /// </summary>
        public async Task DownloadInvoice(EMDataContext context)
        {
            // Nothing is written when there is no current order or it has no bill-to.
            if (CurrentOrder?.BillTo != null)
            {
                var repository = new EMOrderRepository(context);
                await repository.UpdateOrderBillToAsync(CurrentOrder.ID, ((EMObject)CurrentOrder.BillTo).ID);
            }
        }

        /// <summary>
        /// Factors out the logic that calculates the order's totals.
        /// </summary>
        private List<EMOrder> OrderCalculations(List<EMOrder> orders)
        {
            // The outer loop runs once per selector, so each change order gets ten CalcGroup
            // calls, one per total, in the listed order.
            foreach (var expression in new Func<EMOrder, decimal>[10]
                    {
                        (s) => s.TotalSale,
                        (s) => s.TotalSaleTax,
                        (s) => s.TotalSaleWithTax,
                        (s) => s.DepositTotalCalculated,
                        (s) => s.TotalInvoicedWithTax,
                        (s) => s.TotalCredited,
                        (s) => s.TotalDiscounted,
                        (s) => s.Payments,
                        (s) => s.Balance,
                        (s) => s.Backlog
                    })
            {
                foreach (var order in orders)
                {
                    // Only orders whose OrderType is exactly "Change Order" are processed; all
                    // others are passed through untouched.
                    if (order.OrderType == "Change Order")
                        order.CalcGroup(this, expression);
                }
            }
            // The same list instance that was passed in is returned.
            return orders;
        }

        /// <summary>
        /// Reuses the toolbar edit handler, passing null event arguments.
        /// </summary>
        private void btnEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) => btnEditInvoice_ItemClick(sender, null);

        private async void btnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var editor = sender as DevExpress.XtraEditors.ButtonEdit;
            var grid = editor?.Parent as DevExpress.XtraGrid.GridControl;
            var view = grid?.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view != null && CheckInvoiceRight())
            {
                // The focused row is taken to be the row whose button was pressed, and that row's
                // payment is deleted.
                int handle = view.FocusedRowHandle;
                var credit = view.GetRow(handle) as EMCustomerPayment;
                await DeleteCustomerPaymentCredit(credit);
            }
        }
    }
}
