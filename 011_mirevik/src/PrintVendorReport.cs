/*
 * Lets the logged-in user pick vendors for a named report, remembers that pick per user and report
 * name, and then opens the report. On load, the vendor list is bound to a checkbox grid, and the
 * rows whose IDs were saved earlier for this user and report are selected again. Each selection
 * change rewrites a disabled list of the selected vendor names beside the grid. Print saves the
 * current selection in place of the earlier rows, opens the report and closes the parent form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace mirevik
{
    public class PrintVendorReport : XtraUserControl
    {
        /// <summary>
        /// One data context per control instance, created in the constructor and used both by the
        /// load query and by the save on Print.
        /// </summary>
        EMDataContext context;
        /// <summary>
        /// Together with the logged-in user ID, this keys the saved rows in CompaniesForReport. It
        /// also picks the report to open and appears in the empty-selection message.
        /// </summary>
        private string reportName;

        private DevExpress.XtraLayout.LayoutControl layoutControlPrintVendors;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private SimpleButton btnPrint;
        private DevExpress.XtraGrid.GridControl gridPrintVendors;
        private GridView viewPrintVendors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrint;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private GridColumn printVenID;
        private GridColumn printVenName;
        private GridColumn printVenLocation;
        private GridColumn printVenAddress;
        private MemoEdit txtSelectedVendors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSelected;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.ComponentModel.IContainer components = null;

        public PrintVendorReport(string report)
        {
            InitializeComponent();
            context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            reportName = report;
        }

        private async void PrintVendorReport_Load(object sender, EventArgs e)
        {
            await LoadGrid();
        }

        private async System.Threading.Tasks.Task LoadGrid()
        {
            viewPrintVendors.LoadingPanelVisible = true;
            var repo = new EMCompanyRepository(context);
            var vendors = await repo.GetVendorsForDropDownAsync();
            gridPrintVendors.DataSource = vendors.OrderBy(v => v.Name);

            // These are the earlier selections for this user and report. The HashSet gives each
            // row a constant-time lookup, and duplicate IDs collapse into one entry.
            var saved = await context.CompaniesForReport
                .Where(x => x.UserId == Globals.LoggedInUser.ID && x.ReportName == reportName)
                .Select(x => x.CompanyId)
                .ToListAsync();

            var selectList = new HashSet<int>(saved);

            // BeginUpdate and BeginSelection batch the re-selection, so the grid and the selection
            // summary update once at EndSelection instead of once per row.
            gridPrintVendors.BeginUpdate();
            viewPrintVendors.BeginSelection();
            try
            {
                viewPrintVendors.ClearSelection();
                // The ID column is bound but never made visible, and its cell values can still be
                // read here. A row is selected when its ID is an int found in the saved set. For
                // example, a saved set of {7, 12} selects only the rows showing ID 7 and ID 12.
                var colId = viewPrintVendors.Columns["ID"];
                for (int h = 0; h < viewPrintVendors.DataRowCount; h++)
                {
                    var rowId = viewPrintVendors.GetRowCellValue(h, colId);
                    if (rowId is int id && selectList.Contains(id))
                        viewPrintVendors.SelectRow(h);
                }
            }
            finally
            {
                // This runs even if the loop throws, so the grid is not left inside an update or
                // selection batch.
                viewPrintVendors.EndSelection();
                gridPrintVendors.EndUpdate();
                viewPrintVendors.LoadingPanelVisible = false;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Clears any find-panel search before the selection is read.
            viewPrintVendors.ClearFindFilter();

            if (viewPrintVendors.SelectedRowsCount > 0)
            {
                // IsDataRow drops group rows, and the null check drops any row that is not an
                // EMCompany, leaving the chosen vendor objects.
                var rows = viewPrintVendors.GetSelectedRows()
                    .Where(h => viewPrintVendors.IsDataRow(h))
                    .Select(h => viewPrintVendors.GetRow(h) as EMCompany)
                    .Where(v => v != null)
                    .ToList();

                // The previous rows for this user and report are marked for removal and the new
                // ones are added, so SaveChanges swaps the old list for the current selection in
                // one call.
                var existingRows = context.CompaniesForReport
                    .Where(x => x.UserId == Globals.LoggedInUser.ID && x.ReportName == reportName);
                context.CompaniesForReport.RemoveRange(existingRows);

                var insertList = rows
                    .Select(v => new CompaniesForReport
                    {
                        CompanyId = v.ID,
                        UserId = Globals.LoggedInUser.ID,
                        ReportName = reportName
                    })
                    .ToList();

                if (insertList.Any())
                {
                    context.CompaniesForReport.AddRange(insertList);
                    context.SaveChanges();
                }

                // Only VendorProjections has a case. Any other report name saves the selection but
                // opens nothing before the form closes.
                switch (reportName)
                {
                    case "VendorProjections":
                        subs.OpenReport("VendorProjections", Globals.LoggedInUser.ID.ToString(), "", "", "Vendor Projections Report", "Vendor Projections Report");
                        break;
                }

                // Closes the form that hosts this control once the selection is saved and the
                // report call has returned.
                ParentForm.Close();
            }
            else
            {
                XtraMessageBox.Show($"Please select at least one Vendor to print on the {reportName} report.",
                    "No Vendors Selected", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void viewPrintVendors_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "IsSelected")
            {
                var view = sender as GridView;
                e.Value = view.IsRowSelected(e.ListSourceRowIndex) ? 1 : 0;
            }
        }

    /// <summary>
    /// Rebuilds the summary box from scratch on each change. It holds one Name display text per
    /// selected data row and skips group rows and blank names.
    /// </summary>
    private void viewPrintVendors_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            var nameCol = viewPrintVendors.Columns["Name"];

            var selected = viewPrintVendors.GetSelectedRows();
            if (selected == null || selected.Length == 0)
            {
                txtSelectedVendors.Clear();
                return;
            }

            var lines = selected
                .Where(h => viewPrintVendors.IsDataRow(h))
                .Select(h => viewPrintVendors.GetRowCellDisplayText(h, nameCol))
                .Where(s => !string.IsNullOrWhiteSpace(s));

            txtSelectedVendors.Text = string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base
        /// control's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: the grid is on the left, then a splitter, then the disabled
        /// Selected Vendors memo on the right, with Print at the bottom right. The view uses
        /// checkbox multi-select, keeps the find panel always visible and sorts by Name ascending.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintVendorReport));
            this.layoutControlPrintVendors = new DevExpress.XtraLayout.LayoutControl();
            this.btnPrint = new SimpleButton();
            this.gridPrintVendors = new DevExpress.XtraGrid.GridControl();
            this.viewPrintVendors = new GridView();
            this.printVenID = new GridColumn();
            this.printVenName = new GridColumn();
            this.printVenLocation = new GridColumn();
            this.printVenAddress = new GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.txtSelectedVendors = new MemoEdit();
            this.layoutItemSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrintVendors)).BeginInit();
            this.layoutControlPrintVendors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrintVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrintVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedVendors.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlPrintVendors
            // 
            this.layoutControlPrintVendors.Controls.Add(this.txtSelectedVendors);
            this.layoutControlPrintVendors.Controls.Add(this.btnPrint);
            this.layoutControlPrintVendors.Controls.Add(this.gridPrintVendors);
            this.layoutControlPrintVendors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlPrintVendors.Location = new System.Drawing.Point(0, 0);
            this.layoutControlPrintVendors.Name = "layoutControlPrintVendors";
            this.layoutControlPrintVendors.Root = this.Root;
            this.layoutControlPrintVendors.Size = new System.Drawing.Size(1434, 894);
            this.layoutControlPrintVendors.TabIndex = 0;
            this.layoutControlPrintVendors.Text = "layoutControl1";
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnPrint.ImageOptions.SvgImage");
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrint.Location = new System.Drawing.Point(1316, 858);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(114, 32);
            this.btnPrint.StyleController = this.layoutControlPrintVendors;
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // gridPrintVendors
            // 
            this.gridPrintVendors.Location = new System.Drawing.Point(4, 4);
            this.gridPrintVendors.MainView = this.viewPrintVendors;
            this.gridPrintVendors.Name = "gridPrintVendors";
            this.gridPrintVendors.Size = new System.Drawing.Size(1185, 850);
            this.gridPrintVendors.TabIndex = 4;
            this.gridPrintVendors.ViewCollection.AddRange(new BaseView[] {
            this.viewPrintVendors});
            // 
            // viewPrintVendors
            // 
            this.viewPrintVendors.Columns.AddRange(new GridColumn[] {
            this.printVenID,
            this.printVenName,
            this.printVenLocation,
            this.printVenAddress});
            this.viewPrintVendors.GridControl = this.gridPrintVendors;
            this.viewPrintVendors.Name = "viewPrintVendors";
            this.viewPrintVendors.OptionsFind.AlwaysVisible = true;
            this.viewPrintVendors.OptionsFind.Behavior = FindPanelBehavior.Search;
            this.viewPrintVendors.OptionsScrollAnnotations.ShowSelectedRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewPrintVendors.OptionsSelection.MultiSelect = true;
            this.viewPrintVendors.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            this.viewPrintVendors.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.viewPrintVendors.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.True;
            this.viewPrintVendors.OptionsView.ShowGroupPanel = false;
            this.viewPrintVendors.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewPrintVendors.OptionsView.WaitAnimationOptions = WaitAnimationOptions.Panel;
            this.viewPrintVendors.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(this.printVenName, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewPrintVendors.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.viewPrintVendors_SelectionChanged);
            // 
            // printVenID
            // 
            this.printVenID.Caption = "ID";
            this.printVenID.FieldName = "ID";
            this.printVenID.MinWidth = 30;
            this.printVenID.Name = "printVenID";
            this.printVenID.OptionsColumn.AllowEdit = false;
            this.printVenID.OptionsColumn.ReadOnly = true;
            this.printVenID.Width = 112;
            // 
            // printVenName
            // 
            this.printVenName.Caption = "Name";
            this.printVenName.FieldName = "Name";
            this.printVenName.MinWidth = 30;
            this.printVenName.Name = "printVenName";
            this.printVenName.OptionsColumn.AllowEdit = false;
            this.printVenName.OptionsColumn.ReadOnly = true;
            this.printVenName.Visible = true;
            this.printVenName.VisibleIndex = 1;
            this.printVenName.Width = 112;
            // 
            // printVenLocation
            // 
            this.printVenLocation.Caption = "Location";
            this.printVenLocation.FieldName = "Location";
            this.printVenLocation.MinWidth = 30;
            this.printVenLocation.Name = "printVenLocation";
            this.printVenLocation.OptionsColumn.AllowEdit = false;
            this.printVenLocation.OptionsColumn.ReadOnly = true;
            this.printVenLocation.Visible = true;
            this.printVenLocation.VisibleIndex = 2;
            this.printVenLocation.Width = 112;
            // 
            // printVenAddress
            // 
            this.printVenAddress.Caption = "Address";
            this.printVenAddress.FieldName = "Address";
            this.printVenAddress.MinWidth = 30;
            this.printVenAddress.Name = "printVenAddress";
            this.printVenAddress.OptionsColumn.AllowEdit = false;
            this.printVenAddress.OptionsColumn.ReadOnly = true;
            this.printVenAddress.Visible = true;
            this.printVenAddress.VisibleIndex = 3;
            this.printVenAddress.Width = 112;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid,
            this.layoutItemPrint,
            this.emptySpaceItem1,
            this.layoutItemSelected,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1434, 894);
            this.Root.TextVisible = false;
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridPrintVendors;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1189, 854);
            this.layoutItemGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemPrint
            // 
            this.layoutItemPrint.Control = this.btnPrint;
            this.layoutItemPrint.Location = new System.Drawing.Point(1312, 854);
            this.layoutItemPrint.Name = "layoutItemPrint";
            this.layoutItemPrint.Size = new System.Drawing.Size(118, 36);
            this.layoutItemPrint.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemPrint.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 854);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1312, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // txtSelectedVendors
            // 
            this.txtSelectedVendors.Enabled = false;
            this.txtSelectedVendors.Location = new System.Drawing.Point(1208, 26);
            this.txtSelectedVendors.Name = "txtSelectedVendors";
            this.txtSelectedVendors.Size = new System.Drawing.Size(222, 828);
            this.txtSelectedVendors.StyleController = this.layoutControlPrintVendors;
            this.txtSelectedVendors.TabIndex = 6;
            // 
            // layoutItemSelected
            // 
            this.layoutItemSelected.Control = this.txtSelectedVendors;
            this.layoutItemSelected.Location = new System.Drawing.Point(1204, 0);
            this.layoutItemSelected.Name = "layoutItemSelected";
            this.layoutItemSelected.Size = new System.Drawing.Size(226, 854);
            this.layoutItemSelected.Text = "Selected Vendors";
            this.layoutItemSelected.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutItemSelected.TextSize = new System.Drawing.Size(121, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(1189, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(15, 854);
            // 
            // PrintVendorReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlPrintVendors);
            this.Name = "PrintVendorReport";
            this.Size = new System.Drawing.Size(1434, 894);
            this.Load += new System.EventHandler(this.PrintVendorReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPrintVendors)).EndInit();
            this.layoutControlPrintVendors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPrintVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrintVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedVendors.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
