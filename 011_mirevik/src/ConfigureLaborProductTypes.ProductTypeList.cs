/*
 * Builds the labor product type grid and keeps the database in step with it. The constructor
 * creates a GridTemplate, docks it, adopts its grid, adds any missing product types to
 * LaborProductTypes and then loads that table into the grid. The insert runs before the load so
 * that new types show up in the first load. Later cell edits reach labGrid_AfterCellUpdate, which
 * writes the value back for that row.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
    public partial class ConfigureLaborProductTypes : System.Windows.Forms.UserControl
    {
        public ConfigureLaborProductTypes()
        {
            InitializeComponent();
            labCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
            labCTL.Dock = DockStyle.Fill;
            this.Controls.Add(labCTL);
            // Assigning through the labGrid property hooks AfterCellUpdate on this grid.
            labGrid = labCTL.grid;
            InsertNewProductTypes();
            LoadExistingProductTypes();
        }

        private void labGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Update LaborProductTypes set isLabor = @IsLabor where LaborProductTypeID = @LaborProductTypeID";
            // The edited cell's value is stored as isLabor, keyed by the row's LaborProductTypeID.
            // A null becomes DBNull.Value so that the parameter is still sent.
            cmd.Parameters.AddWithValue("@IsLabor", e.Cell.Value ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@LaborProductTypeID", e.Cell.Row.Cells["LaborProductTypeID"].Value ?? DBNull.Value);
            subs.PerformUpdateQry(cmd);
        }

        public void InsertNewProductTypes()
        {
            SqlCommand cmd = new SqlCommand();
            // Distinct makes a product type listed more than once in the view insert only one row.
            // The NOT IN filter skips names already in the table.
            cmd.CommandText = "Insert LaborProductTypes(ProductType) Select Distinct rtrim(DropDownListItemText) from CorporateDivisionDropDownListItemView2 where DropdownListText = 'Product Types' and dropdownListItemText not in (select producttype from LaborProductTypes)";
            subs.PerformUpdateQry(cmd);
        }

        public void LoadExistingProductTypes()
        {
            labGrid.DataSource = subs.CreateDataTable("Select * from LaborProductTypes");
            labCTL.GridName = "Labor Product Types v7";
            // Only the IsLabor column is set editable here, and one click on it enters edit mode.
            labGrid.DisplayLayout.Bands[0].Columns["IsLabor"].CellActivation = Activation.AllowEdit;
            labGrid.DisplayLayout.Bands[0].Columns["IsLabor"].CellClickAction = CellClickAction.Edit;
        }
    }
}
