using DevExpress.XtraGrid.Columns;
using jalvoTec.BusinessObjects;
using System;
using System.Windows.Forms;

namespace mirevik
{
    partial class ctlCustomerInvoices
    {
        private void ApplyPaymentToInvoice()
        {
            if (CurrentInvoice == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select an invoice before trying to apply payment.", "No Invoice Selected");
                return;
            }

            ProjectPayment p = new ProjectPayment(CurrentInvoice.ID, ParentProject.ID, ParentProject.CorporateDivision.ID);
            subs.AddDXToolWindow(p, "Apply A Received Payment", async (_, __) => await RefreshOnCreateDeleteUpdate());

            p.Button5.Text = "Save";
            p.AxAeEntrybox6.Value = DateTime.Now;
            p.AxAeEntryBox8.Focus();
            if (CurrentInvoice.InvoiceType == "Final")
                if (!p.CheckBoxEx1.Checked & p.CheckBoxEx1.Visible)
                    p.CheckBoxEx1.Checked = true;

        }

        private void ApplyCreditToInvoice()
        {
            if (CurrentInvoice == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select an invoice before trying to apply a credit.", "No Invoice Selected");
                return;
            }

            mirevik.Project.Modules.Accounting.CustomerCredit c = new Project.Modules.Accounting.CustomerCredit(CurrentInvoice.ID, ParentProject.ID, ParentProject.CorporateDivision.ID, 0);
            c.CreditSaved += async () => await RefreshOnCreateDeleteUpdate();
            c.Show();
        }

        private bool CheckInvoiceRight()
        {

            if (Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments")) return true;
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have the right to edit invoices or payments.\n\nPlease ask your Administrator for the Right:\nCan Schedule Invoices and Payments", "Insufficient Rights");
                return false;
            }
        }

        private void gridProjectCustomerInvoices_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            ToggleInvoiceRibbonButtons(e.View);
        }

        private void gridProjectCustomerInvoices_DataSourceChanged(object sender, EventArgs e)
        {
            ToggleInvoiceRibbonButtons(gridProjectCustomerInvoices.FocusedView);
        }

        private void viewInvoiceOrders_GotFocus(object sender, EventArgs e)
        {
            ToggleInvoiceRibbonButtons(viewInvoiceOrders);
        }

        private void viewCustomerInvoices_GotFocus(object sender, EventArgs e)
        {
            ToggleInvoiceRibbonButtons(viewCustomerInvoices);
        }

        private void viewCustomerInvoicePayments_GotFocus(object sender, EventArgs e)
        {
            ToggleInvoiceRibbonButtons(viewCustomerInvoicePayments);
        }

        private void ToggleInvoiceRibbonButtons(DevExpress.XtraGrid.Views.Base.BaseView view)
        {
            var cv = view as DevExpress.XtraGrid.Views.Base.ColumnView;
            int rows = cv?.DataRowCount ?? 0;

            // Everything always enabled (when exists on the ribbon)
            var always = new System.Collections.Generic.HashSet<string>(StringComparer.Ordinal)
            {
                nameof(btnNewInvoice),
                nameof(btnHelp),
                nameof(btnDeposit),
                nameof(btnConfigureCustomInvoiceItems)
            };

            // Context-specific
            switch (view?.Name ?? string.Empty)
            {
                    case nameof(viewCustomerInvoices):
                    // invoice-level actions require at least one invoice row
                    if (rows > 0)
                        always.UnionWith(new[] { nameof(btnEditInvoice), nameof(btnPrintInvoice), nameof(btnApplyPayment), nameof(btnApplyCredit), nameof(btnDeleteInvoice) });
                    break;

                case nameof(viewCustomerInvoicePayments):
                    // payments/credits actions only in the payments view
                    always.UnionWith(new[] { nameof(btnApplyPayment), nameof(btnApplyCredit), nameof(btnEditPaymentCredit), nameof(btnDeletePaymentCredit) });
                    break;

                case nameof(viewInvoiceOrders):
                    break;

                default:
                    break;
            }

            // Suspend ribbon child calculations during toggle to prevent performance hiccups
            ribbonControl1.SuspendLayout();
            try
            {
                // Apply to the BarButtonItems on the invoices ribbon
                foreach (var it in ribbonControl1.Items)
                {
                    if (it is DevExpress.XtraBars.BarButtonItem b && !string.IsNullOrEmpty(b.Name))
                        b.Enabled = always.Contains(b.Name);
                }

                ApplyRights();
            }
            finally
            {
                ribbonControl1.ResumeLayout();
            }
        }

        private async System.Threading.Tasks.Task RefreshOnCreateDeleteUpdate()
        {
        }


        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
