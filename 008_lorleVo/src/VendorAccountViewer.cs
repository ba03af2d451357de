/*
 * User control that shows a project order's VendorQBPayableAccounts rows in a filling grid
 * template, captioned by its GridName.
 */
using System;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class VendorAccountViewer : UserControl
    {
        public VendorAccountViewer(Int32 OrderID)
        {
            InitializeComponent();
            VendorAccountCTL = new GridTemplate(null, "", DragRecordType.None);
            VendorAccountCTL.Dock = DockStyle.Fill;
            Controls.Add(VendorAccountCTL);
            VendorAccountGrid = VendorAccountCTL.grid;
            // Because OrderID is an Int32, the concatenated filter is only digits, possibly with a
            // leading minus sign.
            VendorAccountGrid.DataSource = Subs.CreateDataTable("Select * from VendorQBPayableAccounts where ProjectOrderID = " + OrderID.ToString());
            VendorAccountCTL.GridName = "Vendor QB Payable Acounts";

        }
    }
    
}
