using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ctlReceiveSerializedInventory : global::System.Windows.Forms.UserControl
    {
        private global::System.ComponentModel.IContainer components;
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components is object)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // NOTE: The following procedure is required by the VB Form Designer.
        // It can be modified using the VB Form Designer.
        // Do not modify it using the source code editor. Source changes may be lost during form designer updates.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.pnlSerialized = new global::System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pnlSerialized
            // 
            this.pnlSerialized.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.pnlSerialized.Location = new global::System.Drawing.Point(4, 3);
            this.pnlSerialized.Name = "pnlSerialized";
            this.pnlSerialized.Size = new global::System.Drawing.Size(517, 235);
            this.pnlSerialized.TabIndex = 0;
            // 
            // ctlReceiveSerializedInventory
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7.0f, 14.0f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlSerialized);
            this.Name = "ctlReceiveSerializedInventory";
            this.Size = new global::System.Drawing.Size(524, 241);
            this.ResumeLayout(false);
        }

        internal global::System.Windows.Forms.Panel pnlSerialized;
        public ctlReceiveSerializedInventory(int PItemID, int Q)
        {
            InitializeComponent();
            sCTL = new GridTemplate(null, "", DragRecordType.None);
            sCTL.Dock = DockStyle.Fill;
            this.pnlSerialized.Controls.Add(sCTL);
            POItemID = PItemID;
            Qty = Q;
            sGrid = sCTL.grid;
            LoadInventoryItems();
        }
        
        public ctlReceiveSerializedInventory()
        {
            InitializeComponent();
        }
        
        private GridTemplate sCTL;
        private int POItemID;
        private int Qty;

        private Infragistics.Win.UltraWinGrid.UltraGrid _sGrid;
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid sGrid
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _sGrid;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_sGrid != null)
                {
                    _sGrid.AfterCellUpdate -= sGrid_AfterCellUpdate;
                }

                _sGrid = value;
                if (_sGrid != null)
                {
                    _sGrid.AfterCellUpdate += sGrid_AfterCellUpdate;
                }
            }
        }

        public void LoadInventoryItems()
        {
            System.Data.DataTable tNew = subs.CreateDataTable("Select Top " + Qty + " * from ApplySerialsWhileReceiving where ProjectPOItemID = " + this.POItemID);
            sGrid.DataSource = tNew;
            sCTL.GridName = "Apply Serials";
            sGrid.DisplayLayout.Bands[0].Columns["SerialNumber"].CellActivation = Activation.AllowEdit;
            sGrid.DisplayLayout.Bands[0].Columns["SerialNumber"].CellClickAction = CellClickAction.Edit;
        }

        private void sGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "SerialNumber")
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Update InventoryStockItems set SerialNumber = @SerialNumber where InventoryStockID = @InventoryStockID";
                cmd.Parameters.AddWithValue("@SerialNumber", Conversions.ToString(Operators.ConcatenateObject(e.Cell.Value, "")));
                cmd.Parameters.AddWithValue("@InventoryStockID", e.Cell.Row.Cells["InventoryStockID"].Value ?? DBNull.Value);
                subs.PerformUpdateQry(cmd);
            }
        }
    }
}
