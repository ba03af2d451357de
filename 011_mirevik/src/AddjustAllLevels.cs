/*
 * Shows inventory rows for a set of warehouses in a grid where only the Minimum and Maximum
 * columns can be edited. The constructor builds the GridTemplate host and its grid once.
 * LoadInventoryItems then reads AdjustInventoryView filtered by the id list in WHouse, binds the
 * table, and unlocks the two columns at both the table and the grid level.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;

namespace mirevik
{
    public class AddjustAllLevels : System.Windows.Forms.UserControl
    {
        #region "Designer Scaffold"
        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(798, 490);
            this.Name = "AddjustAllLevels";
            this.Text = "Addjust Inventory for ";
            this.ResumeLayout(false);
        }
        #endregion
        #region "Init"

        /// <summary>
        /// Pasted as-is inside IN (...), so it must hold a comma-separated id list. For example,
        /// "3,7" gives IN (3,7).
        /// </summary>
        private string WHouse;
        private GridTemplate InvWarehouseCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _InvWarehouseGrid;

        public AddjustAllLevels()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // Built once here, so LoadInventoryItems can bind straight away without a null check.
            InvWarehouseCTL = new GridTemplate(null, "", DragRecordType.None)
            {
                Dock = System.Windows.Forms.DockStyle.Fill
            };
            this.Controls.Add(InvWarehouseCTL);
            InvWarehouseGrid = InvWarehouseCTL.grid;
        }



        #endregion
        #region "Properties"

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvWarehouseGrid
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _InvWarehouseGrid;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _InvWarehouseGrid = value;
            }
        }
        #endregion
        #region "Other"
        public void LoadInventoryItems()
        {
            // The wait cursor shows while the query runs and is reset to Default at the end.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            var strSQL = "Select * from AdjustInventoryView where InvWarehouseID in (" + WHouse + ")";
            var drInvProcurement = new DataTable("Results");
            var ADONet = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var sqlDA = new System.Data.SqlClient.SqlDataAdapter(strSQL, ADONet);
            sqlDA.Fill(drInvProcurement);
            // Clears ReadOnly so that grid edits to these two columns can be written into the
            // DataTable.
            drInvProcurement.Columns["Minimum"].ReadOnly = false;
            drInvProcurement.Columns["Maximum"].ReadOnly = false;
            InvWarehouseGrid.DataSource = drInvProcurement;
            InvWarehouseCTL.GridName = "Adjust Inventory V7";

            // "Results" is the DataTable name given above, which the grid uses as the band key, so
            // renaming the table breaks these lookups. Setting both the click action and the
            // activation lets one click put the cell into edit mode.
            InvWarehouseGrid.DisplayLayout.Bands["Results"].Columns["Minimum"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            InvWarehouseGrid.DisplayLayout.Bands["Results"].Columns["Minimum"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            InvWarehouseGrid.DisplayLayout.Bands["Results"].Columns["Maximum"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            InvWarehouseGrid.DisplayLayout.Bands["Results"].Columns["Maximum"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;

            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        #endregion
    }
}
