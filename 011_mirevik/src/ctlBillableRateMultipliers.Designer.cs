using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;

namespace mirevik
{
    [DesignerGenerated()]
    public class ctlBillableRateMultipliers : System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is object)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel pnlGrid;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtMultiplierName;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMultiplier;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;

        private GridTemplate MultiplierCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _MultiplierGrid;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid MultiplierGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _MultiplierGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_MultiplierGrid is object)
                {
                    _MultiplierGrid.AfterCellUpdate -= MultiplierGrid_AfterCellUpdate;
                    _MultiplierGrid.AfterEnterEditMode -= MultiplierGrid_AfterEnterEditMode;
                    _MultiplierGrid.AfterExitEditMode -= MultiplierGrid_AfterExitEditMode;
                    _MultiplierGrid.KeyDown -= MultiplierGrid_KeyDown;
                }

                _MultiplierGrid = value;
                if (_MultiplierGrid is object)
                {
                    _MultiplierGrid.AfterCellUpdate += MultiplierGrid_AfterCellUpdate;
                    _MultiplierGrid.AfterEnterEditMode += MultiplierGrid_AfterEnterEditMode;
                    _MultiplierGrid.AfterExitEditMode += MultiplierGrid_AfterExitEditMode;
                    _MultiplierGrid.KeyDown += MultiplierGrid_KeyDown;
                }
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            pnlGrid = new System.Windows.Forms.Panel();
            txtMultiplierName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            txtMultiplier = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            UltraButton1.Click += new EventHandler(UltraButton1_Click);
            ((System.ComponentModel.ISupportInitialize)txtMultiplierName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMultiplier).BeginInit();
            SuspendLayout();
            // 
            // pnlGrid
            // 
            pnlGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlGrid.Location = new System.Drawing.Point(4, 32);
            pnlGrid.Name = "pnlGrid";
            pnlGrid.Size = new System.Drawing.Size(528, 267);
            pnlGrid.TabIndex = 0;
            // 
            // txtMultiplierName
            // 
            txtMultiplierName.Location = new System.Drawing.Point(70, 5);
            txtMultiplierName.Name = "txtMultiplierName";
            txtMultiplierName.Size = new System.Drawing.Size(171, 21);
            txtMultiplierName.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            UltraLabel1.Location = new System.Drawing.Point(4, 9);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(63, 17);
            UltraLabel1.TabIndex = 2;
            UltraLabel1.Text = "Name";
            // 
            // txtMultiplier
            // 
            txtMultiplier.Location = new System.Drawing.Point(366, 5);
            txtMultiplier.MaskInput = "nnnn.nn";
            txtMultiplier.Name = "txtMultiplier";
            txtMultiplier.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            txtMultiplier.Size = new System.Drawing.Size(100, 21);
            txtMultiplier.TabIndex = 3;
            // 
            // UltraLabel2
            // 
            UltraLabel2.Location = new System.Drawing.Point(247, 9);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(113, 17);
            UltraLabel2.TabIndex = 4;
            UltraLabel2.Text = "Multiply Rate By";
            // 
            // UltraButton1
            // 
            UltraButton1.Location = new System.Drawing.Point(471, 4);
            UltraButton1.Name = "UltraButton1";
            UltraButton1.Size = new System.Drawing.Size(52, 23);
            UltraButton1.TabIndex = 5;
            UltraButton1.Text = "Save";
            // 
            // ctlBillableRateMultipliers
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            Controls.Add(UltraButton1);
            Controls.Add(UltraLabel2);
            Controls.Add(txtMultiplier);
            Controls.Add(UltraLabel1);
            Controls.Add(txtMultiplierName);
            Controls.Add(pnlGrid);
            Name = "ctlBillableRateMultipliers";
            Size = new System.Drawing.Size(536, 302);
            ((System.ComponentModel.ISupportInitialize)txtMultiplierName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMultiplier).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        public ctlBillableRateMultipliers()
        {
            InitializeComponent();
            MultiplierCTL = new GridTemplate(null, "", DragRecordType.None);
            MultiplierCTL.Dock = DockStyle.Fill;
            pnlGrid.Controls.Add(MultiplierCTL);
            MultiplierGrid = MultiplierCTL.grid;
            LoadGrid();
        }

        public void LoadGrid()
        {
            MultiplierGrid.DataSource = subs.CreateDataTable("Select * from RateMultiplierView");
            MultiplierCTL.GridName = "Rate Multipliers";
            MultiplierGrid.DisplayLayout.Bands[0].Columns["MultiplierName"].CellActivation = Activation.AllowEdit;
            MultiplierGrid.DisplayLayout.Bands[0].Columns["MultiplierName"].CellClickAction = CellClickAction.EditAndSelectText;
            MultiplierGrid.DisplayLayout.Bands[0].Columns["Multiplier"].CellActivation = Activation.AllowEdit;
            MultiplierGrid.DisplayLayout.Bands[0].Columns["Multiplier"].CellClickAction = CellClickAction.EditAndSelectText;
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (txtMultiplierName.TextLength > 0)
            {
                SqlCommand qryCMD = new SqlCommand();
                qryCMD.CommandText = "Insert BillableRateMultipliers(MultiplierName, Multiplier, UserID) VALUES(@MultiplierName, @Multiplier, @UserID)";
                qryCMD.Parameters.AddWithValue("@MultiplierName", txtMultiplierName.Text);
                qryCMD.Parameters.AddWithValue("@Multiplier", txtMultiplier.Value ?? DBNull.Value);
                qryCMD.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                subs.PerformUpdateQry(qryCMD);
                txtMultiplierName.Text = "";
                txtMultiplier.Value = 0;
                LoadGrid();
            }
        }

        private void MultiplierGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if ((e.Cell.Value != DBNull.Value))
            {
                SqlCommand qryCMD = new SqlCommand();
                if (e.Cell.Column.Key == "MultiplierName")
                {
                    qryCMD.CommandText = "Update BillableRateMultipliers set MultiplierName = @Value where BillableTimeRateMultiplier = @ID";
                    qryCMD.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                    qryCMD.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["BillableTimeRateMultiplier"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(qryCMD);
                }
                else if (e.Cell.Column.Key == "Multiplier")
                {
                    qryCMD.CommandText = "Update BillableRateMultipliers set Multiplier = @Value where BillableTimeRateMultiplier = @ID";
                    qryCMD.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                    qryCMD.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["BillableTimeRateMultiplier"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(qryCMD);
                }
            }
        }

        private void MultiplierGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            MultiplierGrid.AfterCellUpdate += MultiplierGrid_AfterCellUpdate;
        }

        private void MultiplierGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            MultiplierGrid.AfterCellUpdate -= MultiplierGrid_AfterCellUpdate;
        }

        private void MultiplierGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete && MultiplierGrid.Selected.Rows.Count > 0 && Interaction.MsgBox("Are you sure you want to delete the selected multiplier(s)?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes))
            {
                SqlCommand qryCMD = new SqlCommand();
                foreach (UltraGridRow row in MultiplierGrid.Selected.Rows)
                {
                    qryCMD.CommandText = "Delete from BillableRateMultipliers where BillableTimeRateMultiplier = @ID";
                    qryCMD.Parameters.Clear();
                    qryCMD.Parameters.AddWithValue("@ID", row.Cells["BillableTimeRateMultiplier"].Value ?? DBNull.Value);
                    subs.PerformUpdateQry(qryCMD);
                }

                MultiplierGrid.DeleteSelectedRows(false);
            }
        }
    }
}
