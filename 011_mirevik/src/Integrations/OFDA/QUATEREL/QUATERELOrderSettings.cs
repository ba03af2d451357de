/*
 * Edits the purchase order that is current in the given BindingSource through a bound form, and on
 * save writes the edits and then runs the supplied callback. The data context stays null until the
 * source raises CurrentChanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using jalvoTec;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Integrations.OFDA.QUATEREL
{
    public partial class QUATERELOrderSettings : XtraUserControl
    {
        private readonly Action saveCallback;
        private readonly int webServiceVendorId;
        private EMDataContext context;
        public QUATERELOrderSettings(BindingSource datasource, Action saveCallback, int webServiceVendorId)
        {
            InitializeComponent();
            // Each change of current item disposes the old context and attaches the new current
            // order to a fresh one, so a save writes changes for the order now shown.
            datasource.CurrentChanged += (sender, e) => {
                context?.Dispose();
                context = new EMDataContext();
                context.Attach((dataLayoutControl1.DataSource as BindingSource).Current as ProjectPurchaseOrders);
            };
            Disposed += (sender, e) =>
            {
                context?.Dispose();
            };
            dataLayoutControl1.DataSource = datasource;
            this.saveCallback = saveCallback;
            this.webServiceVendorId = webServiceVendorId;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Parent.Cursor = Cursors.WaitCursor;
            var projectPurchaseOrder = (dataLayoutControl1.DataSource as BindingSource).Current as ProjectPurchaseOrders;
            // Validation does not block the save: a passing form stores 1 and a failing one stores
            // 0, and both are written.
            projectPurchaseOrder.OkayToGo = (short?)(dataLayoutControl1.Validate() ? 1 : 0);
            context.SaveChanges();
            Parent.Cursor = Cursors.Default;
            saveCallback?.Invoke();
        }
    }
}
