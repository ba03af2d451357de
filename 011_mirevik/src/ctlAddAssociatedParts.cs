/*
 * Shows a DataTable of candidate associated parts in a GridTemplate grid where only the AddQty
 * column is edited, and turns each committed quantity into an added part. The constructor builds
 * the grid and assigns it through PartsFoundGrid, whose setter wires the AfterCellUpdate handler.
 * The handler sends the row to the PartsControl if one was given, otherwise to the
 * QuickQuoteParts.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik.Mirevik;
using mirevik.Project.QuickQuote;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	[DesignerGenerated()]
	public class ctlAddAssociatedParts : System.Windows.Forms.UserControl
	{
		
    public GridTemplate PartsFound;
		
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//ctlAddAssociatedParts
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "ctlAddAssociatedParts";
			this.Size = new System.Drawing.Size(877, 258);
			this.ResumeLayout(false);
		}
		private UltraGrid _PartsFoundGrid;

		internal virtual UltraGrid PartsFoundGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _PartsFoundGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Unhook the old grid first, so a replaced grid no longer triggers adds.
				if (_PartsFoundGrid != null)
				{
					_PartsFoundGrid.AfterCellUpdate -= PartsFoundGrid_AfterCellUpdate;
				}
				_PartsFoundGrid = value;
				if (_PartsFoundGrid != null)
				{
					_PartsFoundGrid.AfterCellUpdate += PartsFoundGrid_AfterCellUpdate;
				}
			}
		}
        private Mirevik.PartsControl PrtCTL;
        private QuickQuoteParts qqPartCTL;
        public ctlAddAssociatedParts(System.Data.DataTable dt, PartsControl pctl, QuickQuoteParts qqParts)
		{
			InitializeComponent();
			// Starts with no DataSet; rows come from the DataTable bound below.
			PartsFound = new GridTemplate((DataSet)null, "", DragRecordType.UnattachedPart);
			PartsFound.Dock = DockStyle.Fill;
			PartsFound.TBar.Tools["Adv"].SharedProps.Visible = false;
			Controls.Add(PartsFound);
			// Going through the property, not the field, is what attaches
			// PartsFoundGrid_AfterCellUpdate.
			PartsFoundGrid = PartsFound.grid;
			PartsFoundGrid.DataSource = dt;
			PartsFound.GridName = "Add Associated Parts";
			// The table must supply AddQty, plus PartID and AssociatedPartID for the handler.
			PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].CellActivation = Activation.AllowEdit;
			PartsFoundGrid.DisplayLayout.Bands[0].Columns["AddQty"].CellClickAction = CellClickAction.Edit;
			PrtCTL = pctl;
            qqPartCTL = qqParts;
        }

        private void PartsFoundGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Cleared cells (DBNull) and edits to other columns add nothing.
            if (e.Cell.Value != System.DBNull.Value && e.Cell.Column.Key == "AddQty")
            {
                // PrtCTL wins when both are set. Only this path passes AssociatedPartID and a
                // decimal quantity; the quick quote path passes a double and false.
                if(PrtCTL != null)
                   PrtCTL.AddPartToSold(Conversions.ToInteger(e.Cell.Row.Cells["PartID"].Value), Conversions.ToDecimal(e.Cell.Value), true, Conversions.ToInteger(e.Cell.Row.Cells["AssociatedPartID"].Value));
                else if (qqPartCTL != null)
                    qqPartCTL.AddPartsToQQ(Convert.ToInt32(e.Cell.Row.Cells["PartID"].Value), Convert.ToDouble(e.Cell.Value), false);
            }
        }
    }
}
