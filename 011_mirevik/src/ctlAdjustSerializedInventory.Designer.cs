using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

[DesignerGenerated]
public class ctlAdjustSerializedInventory : UserControl
{
	private IContainer components;

	internal Panel pnlSerialized;

	private GridTemplate sCTL;

	private UltraGrid _sGrid;

	private int PartID;

	private int Qty;

	private int InvWarehouseID;

	private string FullPartNum;

	private string BinLoc;

	[DebuggerNonUserCode]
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

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		this.pnlSerialized = new System.Windows.Forms.Panel();
		base.SuspendLayout();
		this.pnlSerialized.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
		this.pnlSerialized.Location = new System.Drawing.Point(4, 3);
		this.pnlSerialized.Name = "pnlSerialized";
		this.pnlSerialized.Size = new System.Drawing.Size(517, 235);
		this.pnlSerialized.TabIndex = 1;
		this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
		base.Controls.Add(this.pnlSerialized);
		base.Name = "ctlAdjustSerializedInventory";
		base.Size = new System.Drawing.Size(524, 241);
		base.ResumeLayout(false);
	}

	internal virtual UltraGrid sGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _sGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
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

	public ctlAdjustSerializedInventory(int PrtID, int Q, int iWarehouse, string FPartNum, string BinLo)
	{
		InitializeComponent();
		sCTL = new GridTemplate(null, "", DragRecordType.None);
		sCTL.Dock = DockStyle.Fill;
		PartID = PrtID;
		Qty = Q;
		FullPartNum = FPartNum;
		BinLoc = BinLo;
		InvWarehouseID = iWarehouse;
		pnlSerialized.Controls.Add(sCTL);
		sGrid = sCTL.grid;
		LoadInventoryItems();
	}

	public ctlAdjustSerializedInventory()
	{
		InitializeComponent();
	}

	public void LoadInventoryItems()
	{
		string partCriteria = null;
		string binCriteria = null;
		if (Operators.CompareString(FullPartNum, "", TextCompare: false) > 0)
		{
			partCriteria = " and FullPartNumber = '" + FullPartNum.Replace("'", "''") + "'";
		}
		if (Operators.CompareString(BinLoc, "", TextCompare: false) > 0)
		{
			binCriteria = " and BinLocation = '" + BinLoc.Replace("'", "''") + "'";
		}
		string sql = "Select Top (" + Qty.ToString() + ") * from ApplySerialsWhileAdjusting where PartID = " + PartID.ToString() + " and InvWarehouseID = " + InvWarehouseID.ToString() + partCriteria + binCriteria;
		DataTable dataSource = subs.CreateDataTable(sql);
		sGrid.DataSource = dataSource;
		sCTL.GridName = "Apply Serials Adjusting";
		sGrid.DisplayLayout.Bands[0].Columns["SerialNumber"].CellActivation = Activation.AllowEdit;
		sGrid.DisplayLayout.Bands[0].Columns["SerialNumber"].CellClickAction = CellClickAction.EditAndSelectText;
	}

	private void sGrid_AfterCellUpdate(object sender, CellEventArgs e)
	{
		if (e.Cell.Column.Key == "SerialNumber")
		{
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.CommandText = "Update InventoryStockItems set SerialNumber = @SerialNumber where InventoryStockID = @InventoryStockID";
			sqlCommand.Parameters.AddWithValue("@SerialNumber", Conversions.ToString(Operators.ConcatenateObject(e.Cell.Value, "")));
			sqlCommand.Parameters.AddWithValue("@InventoryStockID", e.Cell.Row.Cells["InventoryStockID"].Value ?? DBNull.Value);
			subs.PerformUpdateQry(sqlCommand);
		}
	}
}
