/*
 * Lists the unreceived acknowledgements for one warehouse in an upper grid and, for the selected
 * ones, their item lines with received-quantity history in a lower two-level grid. The constructor
 * hosts both grids in GridTemplate controls and binds the upper one. Selecting upper rows runs
 * ListPOItems, which remembers the last ID set in OldPoNums so that the same selection does not
 * reload. Receiving, either by Button2_Click or by typing into ReceivedToday, inserts
 * received-quantity records and marks stock items as received. Edits to the upper grid's
 * BinLocation and ReceivedDate go straight to the database, and the splitter height is kept with
 * SaveSetting and GetSetting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ctlInventoryAcknowledgments : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// InvWarehouseID must be set before ListReceiving runs, because the listing query filters
		/// on it. Assigning POGrid and POItemsGrid through their properties attaches the grid event
		/// handlers.
		/// </summary>
		public ctlInventoryAcknowledgments(int IWarehouse)
		{
			InitializeComponent();
			InvWarehouseID = IWarehouse;
			POControl = new GridTemplate(null, "", DragRecordType.PurchaseOrder);
			((UserControl)POControl).Dock = DockStyle.Fill;
			Panel4.Controls.Add(POControl);
			POGrid = POControl.grid;
			POItemsControl = new GridTemplate(null, "", DragRecordType.None);
			((UserControl)POItemsControl).Dock = DockStyle.Fill;
			Panel3.Controls.Add(POItemsControl);
			POItemsGrid = POItemsControl.grid;
			ListReceiving();
		}

		/// <summary>
		/// Each call fills a new DataTable and rebinds the upper grid. The band key "POListing"
		/// comes from the table name, so the column settings below must be reapplied after every
		/// rebind.
		/// </summary>
		public void ListReceiving()
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand("", sqlConnection);
			var POListing = new DataTable("POListing");
			var SqlDataAdapter1 = new SqlDataAdapter();
			// Only acknowledgements with no ReceivedDate, ProjectID 0 and no service ticket are
			// listed, which is why setting a ReceivedDate drops a row on the next reload.
			sqlCommand.CommandText = "Select * from InventoryAckReceivingView where ReceivedDate is null and ProjectID = 0 and ServiceTicketID is null and InvWarehouseID = " + InvWarehouseID;
			SqlDataAdapter1.SelectCommand = sqlCommand;
			SqlDataAdapter1.Fill(POListing);
			POGrid.DataSource = POListing;
			POControl.GridName = "Receving PO Grid V7";
			POGrid.DisplayLayout.Bands["POListing"].Columns["BinLocation"].CellActivation = Activation.NoEdit;
			POGrid.DisplayLayout.Bands["POListing"].Columns["BinLocation"].CellClickAction = CellClickAction.Edit;
			POGrid.DisplayLayout.Bands["POListing"].Columns["ReceivedDate"].CellActivation = Activation.NoEdit;
			POGrid.DisplayLayout.Bands["POListing"].Columns["ReceivedDate"].CellClickAction = CellClickAction.Edit;
		}

		/// <summary>
		/// Builds a comma-separated ID list from the selected upper data rows, skipping rows that
		/// are not data rows. For example, IDs 12 and 15 give "12,15," and then "12,15" once
		/// trimmed.
		/// </summary>
		public void ListPOItems()
		{
			string stringAccumulator = "";
			if (POGrid.Selected.Rows.Count > 0)
			{
				foreach (UltraGridRow row in POGrid.Selected.Rows)
				{
					if (row.IsDataRow)
					{
						stringAccumulator = Conversions.ToString(stringAccumulator + row.Cells["ProjectPOAcknowledgementID"].Value + ",");
					}
				}
			}

			if (stringAccumulator.Length > 0)
			{
				// If the trimmed list equals OldPoNums, the lower grid already shows these
				// acknowledgements and no requery is made.
				if (Operators.CompareString(stringAccumulator.TrimEnd(','), OldPoNums, false) == 0)
				{
					return;
				}

				stringAccumulator = stringAccumulator.TrimEnd(',');
				OldPoNums = stringAccumulator;
				var rds = new DataSet("Rec Views");
				// The parent table holds the item lines. The child table holds the received
				// records for the same items, selected through the same ID list.
				var dt = subs.CreateDataTable(@"SElect * from InventoryPartsReceivingViewForAcknowledgements Where ProjectPOAcknowledgementID in (" + stringAccumulator + ")");
				dt.TableName = "Receving Qty";
				var rqts = subs.CreateDataTable(@"Select * from ReceivingViewQty where POAckItemID in (SElect POAckItemID from InventoryPartsReceivingViewForAcknowledgements Where ProjectPOAcknowledgementID in (" + stringAccumulator + "))");
				rqts.TableName = "Received Qty";
				rds.Tables.Add(dt);
				rds.Tables.Add(rqts);
				// The relation links each received record to its item line by POAckItemID, which
				// gives the lower grid its two bands, "Receving Qty" and "Received Qty".
				rds.Relations.Add("Receiving Relationship", dt.Columns["POAckItemID"], rqts.Columns["POAckItemID"]);
				POItemsGrid.DataSource = rds;
				POItemsControl.GridName = "Receiving PO Items V7";
				POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["ReceivedToday"].CellActivation = Activation.NoEdit;
				POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["ReceivedToday"].CellClickAction = CellClickAction.Edit;
				POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["BinLocation"].CellActivation = Activation.NoEdit;
				POItemsGrid.DisplayLayout.Bands["Receving Qty"].Columns["BinLocation"].CellClickAction = CellClickAction.Edit;
			}
			else
			{
				POItemsGrid.DataSource = null;
			}
		}

		/// <summary>
		/// Receives the selected item lines, or every line if the user agrees. Each line's whole
		/// remaining Balance moves into ReceivedToday unless a quantity was already entered there.
		/// Each positive ReceivedToday then becomes a database record.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			string PriorBinLocation = "";
			string NewBinLocation = "";
			// The upper grid's first selected row supplies the fallback bin location for item
			// lines that have none of their own.
			if (POGrid.Selected.Rows[0].Cells["BinLocation"].Value != DBNull.Value)
			{
				PriorBinLocation = Conversions.ToString(POGrid.Selected.Rows[0].Cells["BinLocation"].Value);
			}

			if (POItemsGrid.Selected.Rows.Count == 0)
			{
				if (Interaction.MsgBox("No items were selected for receiving. Would you like to receive all items?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
				{
					POItemsGrid.Selected.Rows.AddRange((UltraGridRow[])POItemsGrid.Rows.All);
					foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
					{
						// ReceivedToday is checked for DBNull before ToInteger, since ToInteger
						// cannot convert a DBNull. For example, Balance 5 and ReceivedToday 0
						// become ReceivedToday 5 and Balance 0, while a line with ReceivedToday 3
						// keeps its 3.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["Balance"].Value, 0, false)) && row.Cells["ReceivedToday"].Value != DBNull.Value && Conversions.ToInteger(row.Cells["ReceivedToday"].Value) == 0)
						{
							row.Cells["ReceivedToday"].Value = row.Cells["Balance"].Value;
							row.Cells["Balance"].Value = 0;
						}
					}
				}
				else
				{
					return;
				}
			}
			else
			{
				foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["Balance"].Value, 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["ReceivedToday"].Value, 0, false)))
					{
						row.Cells["ReceivedToday"].Value = row.Cells["Balance"].Value;
						row.Cells["Balance"].Value = 0;
					}
				}
			}

			var cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			if (POItemsGrid.Selected.Rows.Count > 0)
			{
				foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
				{
					if (row.IsDataRow)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["ReceivedToday"].Value, 0, false)))
						{
							// Comparing the object with "" is true only for a non-empty string. An
							// empty or missing row bin falls back to the acknowledgement's bin.
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(row.Cells["BinLocation"].Value, "", false)))
							{
								NewBinLocation = Conversions.ToString(row.Cells["BinLocation"].Value);
							}
							else
							{
								NewBinLocation = PriorBinLocation;
							}
							cmd.Parameters.Clear();
							cmd.CommandText = "Insert ProjectPurchaseOrderItemsAckQtyReceived(POAckItemID,ProjectPOAcknowledgementID, ReceivedQty,UserID,ProjectID,POID,BinLocation) VALUES( @POAckItemID,@ProjectPOAcknowledgementID,@ReceivedQty,@UserID,@ProjectID,@POID,@BinLocation )";
							cmd.Parameters.AddWithValue("@POAckItemID", row.Cells["POAckItemID"].Value);
							cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", row.Cells["ProjectPOAcknowledgementID"].Value);
							cmd.Parameters.AddWithValue("@ReceivedQty", row.Cells["ReceivedToday"].Value);
							cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
							cmd.Parameters.AddWithValue("@ProjectID", row.Cells["ProjectID"].Value);
							cmd.Parameters.AddWithValue("@POID", row.Cells["POID"].Value);
							cmd.Parameters.AddWithValue("@BinLocation", NewBinLocation);
							cmd.ExecuteNonQuery();

							// For non-serialized items, up to ReceivedToday × PurchaseConversion
							// stock rows are marked received. For example, 2 purchase units at a
							// conversion of 12 update 24 rows. Serialized items instead open a
							// dialog for that count, so the user can pick the individual units.
							if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["IsSerialized"].Value, 0, false)))
							{
								cmd.Parameters.Clear();
								cmd.CommandText = "Update Top (@Quantity) InventoryStockItems Set ReceivedDate = @ReceivedDate, Type = 'Received', BinLocation = @BinLocation where ProjectPOItemID = @ProjectPOItemID";
								cmd.Parameters.AddWithValue("@Quantity", Operators.MultiplyObject(row.Cells["ReceivedToday"].Value, row.Cells["PurchaseConversion"].Value));
								cmd.Parameters.AddWithValue("@ReceivedDate", DateAndTime.Now.ToShortDateString());
								cmd.Parameters.AddWithValue("@BinLocation", NewBinLocation);
								cmd.Parameters.AddWithValue("@ProjectPOItemID", row.Cells["ProjectPOItemID"].Value);
								cmd.ExecuteNonQuery();
							}
							else
							{
								var dlg = new ctlReceiveSerializedInventory(Conversions.ToInteger(row.Cells["ProjectPOItemID"].Value), Conversions.ToInteger(Operators.MultiplyObject(row.Cells["ReceivedToday"].Value, row.Cells["PurchaseConversion"].Value)));
								subs.AddV7ToolWindowDialog(dlg, "Receive Serialized Inventory Items");
							}

							// Reset so that the next line does not inherit this line's bin when
							// its own bin is empty.
							NewBinLocation = "";
						}
					}
				}
			}

			cn.Close();
			// Opens a ReceivingDetails window for each selected upper row that has both a PO and
			// an acknowledgement number, then reloads the listing.
			foreach (UltraGridRow row in POGrid.Selected.Rows)
			{
				if (row.Cells["POID"].Value != DBNull.Value && row.Cells["AcknowledgementNumber"].Value != DBNull.Value)
				{
					var edlg = new ReceivingDetails(Conversions.ToInteger(row.Cells["POID"].Value), Conversions.ToString(row.Cells["AcknowledgementNumber"].Value), 0, 0);
					subs.AddV7ToolWindowDialog(edlg, "Receiving Details");
					ListReceiving();
				}
			}

			// The lower grid requeries only if the selected ID set now differs from OldPoNums.
			ListPOItems();
		}

		/// <summary>
		/// Opens a Receiver report for each selected upper row. The report key joins the
		/// acknowledgement ID and the assigned PO with "@", so 12 and PO 3400 give "12@3400".
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			if (POGrid.Selected.Rows.Count > 0)
			{
				foreach (UltraGridRow row in POGrid.Selected.Rows)
				{
					var pdfPreview = new NewReport("Receiver", em7User.CurrentUser.UserID.ToString(), Operators.ConcatenateObject(Operators.ConcatenateObject(row.Cells["ProjectPOAcknowledgementID"].Value, "@"), row.Cells["AssignedPO"].Value).ToString(), "", null, null);
					pdfPreview.AccessibleDescription = Operators.ConcatenateObject("Receiver for PO # ", row.Cells["AssignedPO"].Value).ToString();
					subs.AddNewMDIWindow(pdfPreview);
				}
			}
		}

		/// <summary>
		/// Opens a Pallet label report for each selected upper row, keyed by the acknowledgement ID
		/// alone.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			if (POGrid.Selected.Rows.Count > 0)
			{
				foreach (UltraGridRow row in POGrid.Selected.Rows)
				{
					var pdfPreview = new NewReport("Pallet", Functions.UserID.ToString(), Conversions.ToString(row.Cells["ProjectPOAcknowledgementID"].Value), 0.ToString(), null, null);
					pdfPreview.AccessibleDescription = Operators.ConcatenateObject("Pallet Label for Ack # ", row.Cells["AcknowledgementNumber"].Value).ToString();
					subs.AddNewMDIWindow(pdfPreview);
				}
			}
		}

		/// <summary>
		/// Saves an edited upper-grid cell to its acknowledgement record as soon as the cell is
		/// updated. Only the BinLocation and ReceivedDate columns are handled.
		/// </summary>
		private void POGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			var cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			switch ((e.Cell.Column.Key ?? ""))
			{
				case "BinLocation":
					{
						// A cleared bin is stored as an empty string rather than NULL.
						if (e.Cell.Value == DBNull.Value)
						{
							cmd.Parameters.Clear();
							cmd.CommandText = "Update ProjectPurchaseOrderAcknowledgements Set BinLocation = '' where ProjectPOAcknowledgementID = @ProjectPOAcknowledgementID";
							cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value);
							cmd.ExecuteNonQuery();
						}
						else
						{
							cmd.Parameters.Clear();
							cmd.CommandText = "Update ProjectPurchaseOrderAcknowledgements Set BinLocation = @BinLocation where ProjectPOAcknowledgementID = @ProjectPOAcknowledgementID";
							cmd.Parameters.AddWithValue("@BinLocation", Conversions.ToString(e.Cell.Value));
							cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value);
							cmd.ExecuteNonQuery();
							// With item lines selected in the lower grid, the new bin is copied
							// only to their received records. With none selected, the user may
							// copy it to every received record of this acknowledgement.
							if (POItemsGrid.Selected.Rows.Count > 0)
							{
								if (Interaction.MsgBox("Would you like to update all selected items for this acknowledgment to this bin location?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
								{
									foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
									{
										cmd.Parameters.Clear();
										cmd.CommandText = "Update ProjectPurchaseOrderItemsAckQtyReceived set BinLocation = @BinLocation where POAckItemID = @POAckItemID";
										cmd.Parameters.AddWithValue("@BinLocation", Conversions.ToString(e.Cell.Value));
										cmd.Parameters.AddWithValue("@POAckItemID", row.Cells["POAckItemID"].Value);
										cmd.ExecuteNonQuery();
									}
								}
							}
							else if (Interaction.MsgBox("Would you like to update all items for this acknowledgment to this bin location?", MsgBoxStyle.YesNo, "Update Items?") == MsgBoxResult.Yes)
							{
								cmd.Parameters.Clear();
								cmd.CommandText = "Update ProjectPurchaseOrderItemsAckQtyReceived set BinLocation = @BinLocation where ProjectPOAcknowledgementID = @ProjectPOAcknowledgementID";
								cmd.Parameters.AddWithValue("@BinLocation", Conversions.ToString(e.Cell.Value));
								cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value);
								cmd.ExecuteNonQuery();
							}
						}

						break;
					}

				case "ReceivedDate":
					{
						if (e.Cell.Value == DBNull.Value)
						{
							// Removing a received date needs confirmation, and it clears
							// ReceivedBy too. Setting a date records the current user's full name
							// as ReceivedBy.
							if (Interaction.MsgBox("Are you sure you want to remove the received date from this aknowledgment?", MsgBoxStyle.YesNo, "Confirm Receieved Date Removal") == MsgBoxResult.Yes)
							{
								cmd.Parameters.Clear();
								cmd.CommandText = "Update ProjectPurchaseOrderAcknowledgements Set ReceivedDate = null, ReceivedBy = Null where ProjectPOAcknowledgementID = @ProjectPOAcknowledgementID";
								cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value);
								cmd.ExecuteNonQuery();
							}
						}
						else
						{
							cmd.Parameters.Clear();
							cmd.CommandText = "Update ProjectPurchaseOrderAcknowledgements Set ReceivedDate = @ReceivedDate, ReceivedBy = @ReceivedBy where ProjectPOAcknowledgementID = @ProjectPOAcknowledgementID";
							cmd.Parameters.AddWithValue("@ReceivedDate", e.Cell.Value);
							cmd.Parameters.AddWithValue("@ReceivedBy", em7User.CurrentUser.FullName);
							cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value);
							cmd.ExecuteNonQuery();
						}

						break;
					}
			}

			cn.Close();
		}

		/// <summary>
		/// The item list reloads only while something is selected, so clearing the selection leaves
		/// the previous items on screen.
		/// </summary>
		private void POGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (POGrid.Selected.Rows.Count > 0)
			{
				ListPOItems();
			}
		}

		/// <summary>
		/// Copies the text box value into BinLocation on every selected lower-grid row and commits
		/// each row through Update.
		/// </summary>
		private void txtBinLoc_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
		{
			foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
			{
				row.Cells["BinLocation"].Value = txtBinLoc.Text;
				row.Update();
			}
		}

		/// <summary>
		/// Stores the height of the top panel so that Receiving_Load can restore the splitter
		/// position.
		/// </summary>
		private void UltraSplitter1_SplitterDragCompleted(object sender, Infragistics.Win.Misc.SplitterDragCompletedEventArgs e)
		{
			Interaction.SaveSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", Panel2.Height.ToString());
		}

		private void Receiving_Load(object sender, EventArgs e)
		{
			// A value that compares greater than "" is non-empty. A stored value that is not a
			// number throws in ToInteger, the error is swallowed, and the designer height of 230
			// is kept.
			if (Operators.CompareString(Interaction.GetSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", ""), "", false) > 0)
			{
				try
				{
					Panel2.Height = Conversions.ToInteger(Interaction.GetSetting("mirevik", "Window Options", "ReceivingPOPanelTopHeight", ""));
				}
				catch (Exception ex)
				{
				}
			}
		}

		/// <summary>
		/// The Delete tool removes the selected received records by POAckItemRecID. For
		/// non-serialized items it also updates the stock items of that item line. It then drops
		/// the rows from the grid with DeleteSelectedRows(false), which shows no second prompt.
		/// </summary>
		private void UltraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch ((e.Tool.Key ?? ""))
			{
				case "Delete":
					{
						if (Interaction.MsgBox("Are you sure you want to delete the selected historical items from receiving?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
						{
							var cn = new SqlConnection(Functions.ADONet);
							SqlCommand cmd = new SqlCommand("", cn);
							cn.Open();
							foreach (UltraGridRow row in POItemsGrid.Selected.Rows)
							{
								cmd.Parameters.Clear();
								cmd.CommandText = "Delete from ProjectPurchaseOrderItemsAckQtyReceived where POAckItemRecID = @POAckItemRecID";
								cmd.Parameters.AddWithValue("@POAckItemRecID", row.Cells["POAckItemRecID"].Value);
								cmd.ExecuteNonQuery();
								if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["IsSerialized"].Value, 0, false)))
								{
									cmd.Parameters.Clear();
									cmd.CommandText = "Update Top InventoryStockItems Set ReceivedDate = 'Null', Type = 'Issued Vendor PO', BinLocation = 'Null' where ProjectPOItemID = @ProjectPOItemID";
									cmd.Parameters.AddWithValue("@ProjectPOItemID", row.Cells["ProjectPOItemID"].Value);
									cmd.ExecuteNonQuery();
								}
							}

							cn.Close();
							POItemsGrid.DeleteSelectedRows(false);
						}

						break;
					}
			}
		}

		/// <summary>
		/// Treats ReceivedToday as an entry field: a positive value with a positive Balance is
		/// written to the database at once and then reset. For example, Balance 10 with 4 entered
		/// inserts a record of 4, leaving Balance 6 and ReceivedToday 0.
		/// </summary>
		private void POItemsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (e.Cell.Column.Key == "ReceivedToday" && e.Cell.Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["Balance"].Value, 0, false)))
			{
				string PriorBinLocation = "";
				string NewBinLocation = "";
				if (string.IsNullOrEmpty(NewBinLocation) && Operators.CompareString(txtBinLoc.Text, "", false) > 0)
				{
					NewBinLocation = txtBinLoc.Text;
				}

				if (POGrid.Selected.Rows[0].Cells["BinLocation"].Value != DBNull.Value)
				{
					PriorBinLocation = Conversions.ToString(POGrid.Selected.Rows[0].Cells["BinLocation"].Value);
				}

				var cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);
				cn.Open();
				// The bin is taken from the line's own BinLocation, then from the text box, then
				// from the acknowledgement's bin.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 0, false)))
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["BinLocation"].Value, "", false)))
					{
						NewBinLocation = Conversions.ToString(e.Cell.Row.Cells["BinLocation"].Value);
					}
					else if (string.IsNullOrEmpty(NewBinLocation))
					{
						NewBinLocation = PriorBinLocation;
					}

					cmd.Parameters.Clear();
					cmd.CommandText = "Insert ProjectPurchaseOrderItemsAckQtyReceived(POAckItemID,ProjectPOAcknowledgementID, ReceivedQty,UserID,ProjectID,POID,BinLocation) VALUES( @POAckItemID,@ProjectPOAcknowledgementID,@ReceivedQty,@UserID,@ProjectID,@POID,@BinLocation )";
					cmd.Parameters.AddWithValue("@POAckItemID", e.Cell.Row.Cells["POAckItemID"].Value);
					cmd.Parameters.AddWithValue("@ProjectPOAcknowledgementID", e.Cell.Row.Cells["ProjectPOAcknowledgementID"].Value);
					cmd.Parameters.AddWithValue("@ReceivedQty", e.Cell.Value);
					cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
					// ProjectID and POID come from the first selected upper row, not from the item
					// line.
					cmd.Parameters.AddWithValue("@ProjectID", POGrid.Selected.Rows[0].Cells["ProjectID"].Value);
					cmd.Parameters.AddWithValue("@POID", POGrid.Selected.Rows[0].Cells["POID"].Value);
					cmd.Parameters.AddWithValue("@BinLocation", NewBinLocation);
					cmd.ExecuteNonQuery();
					cmd.Parameters.Clear();
					// Marks up to the entered quantity times PurchaseConversion stock rows as
					// received, dated with the server's getdate().
					cmd.CommandText = "Update Top (@Quantity) InventoryStockItems set ReceivedDate = getdate() where ProjectPOItemID = @ProjectPOItemID";
					cmd.Parameters.AddWithValue("@Quantity", Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["PurchaseConversion"].Value));
					cmd.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);
					cmd.ExecuteNonQuery();
					NewBinLocation = "";
				}

				cn.Close();
				e.Cell.Row.Cells["Balance"].Value = Operators.SubtractObject(e.Cell.Row.Cells["Balance"].Value, e.Cell.Value);
				// Resetting the cell to 0 fails the check for a positive value, so this reset does
				// not insert a second record.
				e.Cell.Value = 0;
				e.Cell.Row.Update();
			}
		}

		/// <summary>
		/// The handler is attached only between entering and leaving edit mode. Values that code
		/// sets outside edit mode, as in Button2_Click, do not run it, and Button2_Click writes its
		/// own records.
		/// </summary>
		private void POItemsGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			POItemsGrid.AfterCellUpdate += POItemsGrid_AfterCellUpdate;
		}

		private void POItemsGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			POItemsGrid.AfterCellUpdate -= POItemsGrid_AfterCellUpdate;
		}

		/// <summary>
		/// The delete menu is offered only when the first selected row is in the child band of
		/// received records. Item lines in band 0 get no context menu.
		/// </summary>
		private void POItemsGrid_MouseDown(object sender, MouseEventArgs e)
		{
			if (POItemsGrid.DataSource is not null)
			{
				if (POItemsGrid.Rows.Count > 0 && POItemsGrid.Selected.Rows.Count > 0)
				{
					if (POItemsGrid.Selected.Rows[0].Band.Index == 0)
					{
						UltraToolbarsManager1.SetContextMenuUltra(POItemsGrid, "");
					}
					else
					{
						UltraToolbarsManager1.SetContextMenuUltra(POItemsGrid, "ReceivingDeleteMenu");
					}
				}
			}
		}
	}
}
