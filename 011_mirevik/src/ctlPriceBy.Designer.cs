namespace mirevik
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    [DesignerGenerated]
    public partial class ctlPriceBy : UserControl
    {
        // Fields
        private IContainer components;
        private GridTemplate PriceByCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _PriceByGrid;
        private string pByType;
        private mirevikBOM newEst;
        private string opts;
        private SqlConnection PriceByCon;
        private SqlCommand PriceByComm;
        private SqlDataAdapter PriceByAdapt;
        private System.Data.DataTable PriceByDT;
        private Infragistics.Win.UltraWinToolbars.StateButtonTool tMenu;
        private string SpecialDiscBy;

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                tMenu.Checked = false;
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.None;
            Name = "ctlPriceBy";
            Size = new Size(830, 391);
            HandleDestroyed += new EventHandler(ctlPriceBy_HandleDestroyed);
            ResumeLayout(false);
        }

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PriceByGrid
        {
            get
            {
                return _PriceByGrid;
            }
            set
            {
                if (_PriceByGrid != null)
                {
                    _PriceByGrid.AfterEnterEditMode -= new EventHandler(PriceByGrid_AfterEnterEditMode);
                    _PriceByGrid.AfterExitEditMode -= new EventHandler(PriceByGrid_AfterExitEditMode);
                    ((Control)_PriceByGrid).MouseUp -= new MouseEventHandler(PriceByGrid_MouseUp);
                    _PriceByGrid.BeforeExitEditMode -= new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(PriceByGrid_BeforeExitEditMode);
                    _PriceByGrid.BeforeCellUpdate -= new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(PriceByGrid_BeforeCellUpdate);
                }
                _PriceByGrid = value;
                if (_PriceByGrid != null)
                {
                    _PriceByGrid.AfterEnterEditMode += new EventHandler(PriceByGrid_AfterEnterEditMode);
                    _PriceByGrid.AfterExitEditMode += new EventHandler(PriceByGrid_AfterExitEditMode);
                    ((Control)_PriceByGrid).MouseUp += new MouseEventHandler(PriceByGrid_MouseUp);
                    _PriceByGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(PriceByGrid_BeforeExitEditMode);
                    _PriceByGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(PriceByGrid_BeforeCellUpdate);
                }
            }
        }

        private Boolean ReloadingPriceBy = false;
        private Boolean PriceByCellUpdated = false;

        public ctlPriceBy(string PriceByType, mirevikBOM nEstimating, ref Infragistics.Win.UltraWinToolbars.StateButtonTool tm)
        {

            InitializeComponent();
            this.pByType = PriceByType;
            this.PriceByCTL = new GridTemplate(null, "", DragRecordType.None);
            PriceByCTL.Dock = DockStyle.Fill;
            this.Controls.Add(PriceByCTL);
            this.PriceByGrid = PriceByCTL.grid;
            this.newEst = nEstimating;
            tMenu = tm;

            this.PriceByCon = new SqlConnection(Functions.ADONet);
            this.PriceByComm = new SqlCommand("", this.PriceByCon);
            this.PriceByAdapt = new SqlDataAdapter(this.PriceByComm);
            this.PriceByDT = new System.Data.DataTable("PriceBy");
            this.LoadPriceByGrid();
        }
        private void ReloadRow(Infragistics.Win.UltraWinGrid.UltraGridRow rw)
        {
            ReloadingPriceBy = true;
            var dataRow = ((System.Data.DataRowView)rw.ListObject).Row;
            PriceByGrid.BeginUpdate();
            string sql = "";
            string keyValue = "";
            string vendor = "";
            string strType = pByType ?? "";
            if (strType == "PartsCategory")
            {
                sql = "Select PartsCategory, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByCategoryBaseView " + newEst.CurrentPriceQry + " and PartsCategory = @KeyValue and Vendor = @Vendor Group By PartsCategory, Vendor, CompanyID";
                keyValue = Conversions.ToString(dataRow["PartsCategory"]);
                vendor = Conversions.ToString(dataRow["Vendor"]);
            }
            else if (strType == "ProductType")
            {
                sql = "Select ProductType, Sum(Cost) As Cost, Sum(UseTax) As UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByProductBaseView " + newEst.CurrentPriceQry + " And ProductType = @KeyValue and Vendor = @Vendor Group By ProductType, Vendor, CompanyID";
                keyValue = Conversions.ToString(dataRow["ProductType"]);
                vendor = Conversions.ToString(dataRow["Vendor"]);
            }
            else if (strType == "MFGCode")
            {
                sql = "Select MFGCode, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByMFGCodeBaseView " + newEst.CurrentPriceQry + " and MFGCode = @KeyValue and Vendor = @Vendor Group By MFGCode, Vendor, CompanyID";
                keyValue = Conversions.ToString(dataRow["MFGCode"] + "");
                vendor = Conversions.ToString(dataRow["Vendor"]);

            }
            else if (strType == "ProductLine")
            {
                sql = "Select ProductLine, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, Sum(Tax) as Tax, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByProductLineBaseView " + newEst.CurrentPriceQry + " and ProductLine = @KeyValue and Vendor = @Vendor Group By ProductLine, Vendor, CompanyID";
                keyValue = Conversions.ToString(dataRow["ProductLine"]);
                vendor = Conversions.ToString(dataRow["Vendor"]);
            }
            else if (strType == "Manufacturer")
            {
                sql = "Select Manufacturer, Sum(Cost) as Cost, Sum(UseTax) as UseTax, Sum(Cost + UseTax) as TotalCost, Sum(TotalList) as TotalList, Sum(PreTaxSell) as PreTaxSell, Sum(Tax) as Tax, Sum(PretaxSell + Tax) as TotalSale, ISNULL(1 - (Sum(Cost + UseTax)) / NULLIF (Sum(PreTaxSell), 0), 0) AS Margin, ISNULL((Sum(PreTaxSell) - (Sum(Cost + UseTax))) / NULLIF (Sum(Cost + UseTax), 0), 0) AS Markup, ISNULL((Sum(TotalList - PreTaxSell)) / NULLIF (Sum(TotalList), 0), 0) AS Discount, ISNULL((Sum(TotalList - Cost)) / NULLIF (Sum(TotalList), 0), 0) AS MFGDiscount, Sum(PretaxSell) - Sum(Cost + UseTax) as Profit, Vendor, CompanyID from PriceByManufacturerBaseView " + newEst.CurrentPriceQry + " and Manufacturer = @KeyValue and Vendor = @Vendor Group By Manufacturer, Vendor, CompanyID";
                keyValue = Conversions.ToString(dataRow["Manufacturer"]);
                vendor = Conversions.ToString(dataRow["Vendor"]);
            }
            PriceByGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(PriceByGrid_AfterCellUpdate);
            PriceByGrid.AfterEnterEditMode -= new EventHandler(PriceByGrid_AfterEnterEditMode);
            PriceByGrid.AfterExitEditMode -= new EventHandler(PriceByGrid_AfterExitEditMode);
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@KeyValue", keyValue ?? "");
            cmd.Parameters.AddWithValue("@Vendor", vendor ?? "");
            con.Open();
            System.Data.SqlClient.SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                foreach (DataColumn dc in dataRow.Table.Columns)
                {
                    switch (dc.ColumnName ?? "")
                    {
                        case var @case when @case == (pByType ?? ""):
                        case "UseTaxRate":
                        case "SalesTaxRate":
                        case "ContractNumber":
                        case "VendorCommission":
                        case "PackagingTag":
                            break;
                        default:
                            dataRow[dc.Ordinal] = dr[dc.ColumnName];
                            break;
                    }
                }
            }
            dr.Close();
            con.Close();
            PriceByGrid.EndUpdate();
            newEst.UpdateVendorCommisison();
            ReloadingPriceBy = false;
            PriceByGrid.AfterEnterEditMode += new EventHandler(PriceByGrid_AfterEnterEditMode);
            PriceByGrid.AfterExitEditMode += new EventHandler(PriceByGrid_AfterExitEditMode);
        }

    }
}
