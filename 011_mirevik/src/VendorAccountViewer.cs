/*
 * A user control that shows account balances for one project order in a grid. The constructor
 * builds the designer layout, then docks a GridTemplate over the whole control. It binds that
 * template's grid to a table queried once with the given order ID, so the rows do not refresh
 * afterwards.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using static jalvoTec.BusinessObjects.Globals;
namespace mirevik
{
    [DesignerGenerated]
    public class VendorAccountViewer : UserControl
    {
        public VendorAccountViewer(int OrderID)
        {
            // The designer setup runs before the grid is added, so the template docks into the
            // already-sized control.
            this.InitializeComponent();
            this.VendorAccountCTL = new GridTemplate(null, "", DragRecordType.None);
            this.VendorAccountCTL.Dock = DockStyle.Fill;
            base.Controls.Add(this.VendorAccountCTL);
            // The template owns the UltraGrid, and this field keeps a direct reference for data
            // binding.
            this.VendorAccountGrid = this.VendorAccountCTL.grid;
            UltraGrid ultraGrid = this.VendorAccountGrid;
            // The inner query unions postings from vendor invoices and from project invoices.
            // PostingID is included so that UNION's duplicate removal does not merge two postings
            // with equal amounts. The outer query filters on the order and sums Amount per
            // account, name and SentToAccounting. For example, postings of 100 and -30 on one
            // account with the same SentToAccounting give a single row with Balance 70. If their
            // SentToAccounting values differ, they give two rows.
            DataTable dataTable=subs.CreateDataTable(string.Format("SELECT ProjectOrderId, AccountId, Name, SUM(Amount) as Balance, SentToAccounting\r\n                                        FROM (\r\n\t                                        SELECT po.ProjectOrderID, pviia.AccountId, a.Name, pviia.ProjectVendorInvoiceItemAccountID as PostingID, pviia.Amount, poi.SendToAccounting as SentToAccounting --, pviia.*\r\n\t                                        FROM ProjectVendorInvoiceItemAccount pviia \r\n\t                                        LEFT OUTER JOIN POInvoices poi ON pviia.VendorInvoiceID = poi.POInvoiceID\r\n\t                                        LEFT OUTER JOIN ProjectPurchaseOrders po ON poi.POID = po.POID\r\n\t                                        LEFT OUTER JOIN Accounts a ON pviia.AccountID = a.AccountID\r\n\t                                        UNION\r\n\t                                        SELECT inv.ProjectOrderId, piia.AccountID, a.Name, piia.ProjectInvoiceItemAccountID as PostingID,  piia.Amount, inv.SentToAccounting --, piia.*\r\n\t                                        FROM ProjectInvoiceItemAccount piia\r\n\t                                        LEFT OUTER JOIN ProjectPayments inv ON piia.InvoiceID = inv.ProjectPaymentID\r\n\t                                        LEFT OUTER JOIN Accounts a ON piia.AccountID = a.AccountID) ap\r\n                                        WHERE ap.ProjectOrderID = {0}\r\n                                        GROUP BY ProjectOrderId, AccountId, Name, SentToAccounting\r\n                                        ORDER BY AccountId",(object) OrderID));
            ultraGrid.DataSource = dataTable;
            this.VendorAccountCTL.GridName = "Vendor QB Payable Acounts";
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never creates components, so it can be null here.
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // In the finally block, the base control is disposed even if disposing the
                // components throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// AutoScaleMode None keeps the 622 by 399 design size from being rescaled by font or DPI.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.Name = "VendorAccountViewer";
            base.Size = new Size(622, 399);
            base.ResumeLayout(false);
        }

        private IContainer components;

        private GridTemplate VendorAccountCTL;

        private UltraGrid VendorAccountGrid;

        private int POrderID;
    }
}
