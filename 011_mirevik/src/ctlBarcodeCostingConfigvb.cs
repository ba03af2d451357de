/*
 * Lets the user pick a corporate division and set, for each barcode scan prefix, whether scans
 * create time sheets. Choosing a division first inserts any missing config rows for that division.
 * LoadOptions then loads that division's rows into the grid, and edits to CreatesTimeSheets are
 * written back row by row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using jalvoTec.BusinessObjects;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
    public partial class ctlBarcodeCostingConfigvb : System.Windows.Forms.UserControl
    {
        public ctlBarcodeCostingConfigvb()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            BarcodeConfigCTL = new GridTemplate(null, "", DragRecordType.None);
            BarcodeConfigCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(BarcodeConfigCTL);
            // Assigning through the property attaches BarcodeConfigGrid_AfterCellUpdate to the
            // grid.
            BarcodeConfigGrid = BarcodeConfigCTL.grid;
            subs.LoadCorporateDivisionsInfra(cboDivision);
        }

        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected, so no rows are seeded or loaded.
            if (cboDivision.SelectedIndex > -1)
            {
                System.Data.SqlClient.SqlCommand sqlAux = new System.Data.SqlClient.SqlCommand();
                // Adds one row, with CreatesTimeSheets set to 1, for each prefix in
                // BarcodeScanTypes that the division lacks. For example, with scan types A, B and
                // C and only A configured, rows for B and C are inserted. Selecting the same
                // division again inserts nothing.
                sqlAux.CommandText = "Insert BarcodeCostingConfig(Prefix, CorporateDivisionID, CreatesTimeSheets) Select Prefix, @CorporateDivisionID,1 from " +
                        "BarcodeScanTypes where Prefix not in (Select prefix from BarcodeCostingConfig where corporatedivisionID = @CorporateDivisionID)";
                sqlAux.Parameters.AddWithValue("@CorporateDivisionID", cboDivision.Value);
                subs.PerformUpdateQry(sqlAux);
                LoadOptions();
            }
        }

        /// <summary>
        /// Reads the division from cboDivision.Value. The adapter opens and closes the connection
        /// during Fill, and the using blocks dispose both objects.
        /// </summary>
        public void LoadOptions()
        {
            var dt = new System.Data.DataTable();
            using (var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet))
            using (var da = new System.Data.SqlClient.SqlDataAdapter("Select * from BarcodeCostingConfigView where Corporatedivisionid = @CorporateDivisionID", cn))
            {
                da.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", cboDivision.Value);
                da.Fill(dt);
            }
            BarcodeConfigGrid.DataSource = dt;
            BarcodeConfigCTL.GridName = "Barcode Costing Grid V7";
            // CreatesTimeSheets is the only column this method makes editable.
            BarcodeConfigGrid.DisplayLayout.Bands[0].Columns["CreatesTimeSheets"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            BarcodeConfigGrid.DisplayLayout.Bands[0].Columns["CreatesTimeSheets"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
        }

        private void BarcodeConfigGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Edits on rows that are not data rows are ignored.
            if (e.Cell.Row.IsDataRow)
            {
                if (e.Cell.Column.Key == "CreatesTimeSheets")
                {
                    var sqlAux = new System.Data.SqlClient.SqlCommand();
                    sqlAux.CommandText = "Update BarcodeCostingConfig set CreatesTimeSheets = @CreatesTimeSheets where barcodeCostingConfigID = @BarcodeCostingConfigID";
                    // The cell value is passed to the update unchanged.
                    sqlAux.Parameters.AddWithValue("@CreatesTimeSheets", e.Cell.Value);
                    sqlAux.Parameters.AddWithValue("@BarcodeCostingConfigID", e.Cell.Row.Cells["BarcodeCostingConfigID"].Value);
                    subs.PerformUpdateQry(sqlAux);
                }
            }
        }
    }
}
