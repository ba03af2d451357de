/*
 * Shows the purchase orders tied to one company, filtered by a date range and by a Project /
 * Service Ticket toggle, and lets the user move selected orders to another vendor. The constructor
 * records the company, looks up whether it is a vendor, and picks the first range so the date
 * editors are filled before any load. The Load button runs LoadPOGrid, which the isLoading flag
 * keeps from overlapping. A double-click opens the order's project, and the move button asks for a
 * vendor through the input box from CreateCustomInputBox, moves the orders, then drops their rows
 * from the view.
 */
namespace mirevik;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using jalvoTec.BusinessObjects;

public partial class ctlVendorPOs
{
    private int CompanyID;
    private bool isVendor;

    /// <summary>
    /// Set and cleared only in LoadPOGrid, so a second click during an awaited load is turned away
    /// instead of starting another query.
    /// </summary>
    private bool isLoading = false;

    public ctlVendorPOs(int CID)
    {
        InitializeComponent();
        CompanyID = CID;

        SqlCommand cmd = new SqlCommand();
        cmd.CommandText = "Select rtrim(CompanyType) from Companies where companyID = @CompanyID";
        cmd.Parameters.AddWithValue("@CompanyID", CompanyID);
        // The type is trimmed in SQL, so only an exact "Vendor" match sets the flag; a null
        // result, when no company row matches, leaves it false.
        if(subs.PerformScalarQry(cmd)?.ToString() == "Vendor")
        {
            isVendor = true;
        }
        else
        {
            isVendor = false;
        }
        // Choosing index 0 ("This Year") changes the edit value, which runs
        // cboRange_EditValueChanged and fills both dates; the grid itself is not loaded here.
        cboRange.SelectedIndex = 0;
    }
    private void cboRange_EditValueChanged(object sender, EventArgs e)
    {
        var selectedRange = cboRange.SelectedItem?.ToString() ?? string.Empty;
        switch (selectedRange)
        {
            case "This Year":
                dtStart.DateTime = new DateTime(DateTime.Now.Year, 1, 1);
                // The end is midnight at the start of December 31 of the current year, because the
                // DateTime constructor sets no time of day.
                dtEnd.DateTime = new DateTime(DateTime.Now.Year, 12, 31);
                break;
            case "Last Year":
                dtStart.DateTime = new DateTime(DateTime.Now.Year - 1, 1, 1);
                dtEnd.DateTime = new DateTime(DateTime.Now.Year - 1, 12, 31);
                break;
            case "All":
                // Empty editors become null bounds in LoadPOGrid, so "All" places no date limit on
                // the query.
                dtStart.EditValue = null;
                dtEnd.EditValue = null;
                break;
        }
    }

    private async void btnLoad_Click(object sender, EventArgs e)
    {
        await LoadPOGrid();
    }

    private async Task LoadPOGrid()
    {
        if (isLoading)
        {
            XtraMessageBox.Show("Loading POs is already in progress. Please wait until the grid refreshes after all POs are loaded.");
            return;
        }

        isLoading = true;
        viewCompanyPOHistory.LoadingPanelVisible = true;
        try
        {
            using var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var poRepo = new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(context);

            var type = tglType.IsOn ? "Project" : "Service Ticket";
            // An empty editor is mapped to a null bound rather than to whatever its DateTime
            // property returns.
            DateTime? start = dtStart.EditValue is null ? null : dtStart.DateTime;
            DateTime? end = dtEnd.EditValue is null ? null : dtEnd.DateTime;

            var pos = await poRepo.GetForVendorAsync(isVendor, CompanyID, type, start, end);
            gridCompanyPOHistory.DataSource = pos;
            gridCompanyPOHistory.Refresh();
        }
        finally
        {
            // Runs even if the query throws, so a failed load never leaves later loads blocked or
            // the loading panel shown.
            isLoading = false;
            viewCompanyPOHistory.LoadingPanelVisible = false;
        }
    }

    private void viewCompanyPOHistory_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
    {
        if (e.Clicks >= 2)
        {
            // Only a row that is a purchase order opens the project window, using po.Project.ID.
            if (viewCompanyPOHistory.GetFocusedRow() is jalvoTec.BusinessObjects.EMVendorPurchaseOrder po)
            {
                subs.OpenProjectSubWindow(po.Project.ID, "ViewPO");
            }
        }
    }

    private async void btnMoveToAnotherVendor_Click(object sender, EventArgs e)
    {

        var selectedRows = viewCompanyPOHistory.GetSelectedRows();
        if (selectedRows.Count() == 0)
        {
            XtraMessageBox.Show("Please select at least one PO to move to another Vendor.", "No Seleciton");
            return;
        }

        using var context = new jalvoTec.EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
        var compRepo = new jalvoTec.Repositories.EMCompanyRepository(context);

        var companies = await compRepo.GetVendorsForDropDownAsync();
        var args = CreateCustomInputBox("Change Vendor", "Change the associated Vendor on the selected POs.", companies);
        // Anything that is not a company, including a cancelled box, skips the move.
        var result = XtraInputBox.Show(args) as jalvoTec.BusinessObjects.EMCompany;
        if (result != null)
        {
            var poIds = new HashSet<int>();
            foreach (var row in selectedRows)
            {
                var thisPo = viewCompanyPOHistory.GetRow(row) as jalvoTec.BusinessObjects.EMVendorPurchaseOrder;
                // The set drops repeated IDs and IDs of zero or less; if none remain, nothing is
                // moved.
                if(thisPo != null && thisPo.ID > 0 && !poIds.Contains(thisPo.ID))
                {
                    poIds.Add(thisPo.ID);
                }
            }
            if(poIds.Count > 0)
            {
                var poRepo = new jalvoTec.Repositories.EMVendorPurchaseOrderRepository(context);
                await poRepo.MovePurchaseOrdersToDifferentVendorAsync(poIds, result.ID);

                // The moved rows are removed from the view without reloading from the database.
                viewCompanyPOHistory.DeleteSelectedRows();
                gridCompanyPOHistory.Refresh();
            }
        }
    }

    private XtraInputBoxArgs CreateCustomInputBox(string Caption, string Text, List<jalvoTec.BusinessObjects.EMCompany> comps)
    {
        XtraInputBoxArgs args = new XtraInputBoxArgs();

        args.Caption = Caption;
        args.Prompt = Text;

        var itemLookUp = new LookUpEdit();
        var itemColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location"), new LookUpColumnInfo("Address") };
        // The drop-down gets "ID" as its value field, "Name" as its display field, and three
        // visible columns.
        subs.LoadDevExpressDropDown(itemLookUp, comps, itemColumns, "ID", "Name");
        args.Editor = itemLookUp;
        args.Editor.Width=350;

        // default button is the OK button
        args.DefaultButtonIndex = 0;

        return args;
    }
}
