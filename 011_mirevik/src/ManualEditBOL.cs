/*
 * Creates or edits a bill of lading: carrier, ship date, load number, ship-to and customer, plus a
 * list of shipped items. The BOLID, OrderFulfillmentID and PartID setters each open their own
 * connection and fill controls as a side effect, and they chain: an order lookup runs only while
 * BOLID is 0 and then sets PartID, which reloads the item dropdowns. Save inserts the header and
 * shows the new ID in UltraLabel3. SaveParts and Print read that label text, so items reach the
 * database only after it is filled. UltraListView1 holds a queue of fulfillment IDs that
 * GetNextOrder takes from the front.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class ManualEditBOL : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing for BOLID. A value of 0 means no existing bill is loaded, and it is what lets
		/// the OrderFulfillmentID setter run its lookup.
		/// </summary>
		private int _BOLID;
		private int _PartID;
		private int _OrderFulfi;
		/// <summary>
		/// Written into every new item row and, when nonzero, folded into the header's ReturnID on
		/// save.
		/// </summary>
		private int _ProjectOrderLineItemID;
		private int _ProjectID;
		/// <summary>
		/// Identity returned by the most recent header insert.
		/// </summary>
		private int NewBOLId;

		/// <summary>
		/// BOLID is set before OrderFulfillmentID, so with an existing bill the later order
		/// assignment only stores the ID and does not overwrite the bill's customer data.
		/// </summary>
		public ManualEditBOL(int BOLID, int OrderFulfiID, int PartID)
		{
			this.InitializeComponent();
			// Ship Via is loaded before BOLID is set, so the carrier list is in place when the
			// BOLID setter assigns the carrier value.
			Infragistics.Win.UltraWinEditors.UltraComboEditor argcombo = this.TextComboBox3;
			subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref argcombo, "Ship Via");
			this.TextComboBox3 = argcombo;
			this.BOLID = BOLID;
			if (OrderFulfiID > 0)
			{
				this.OrderFulfillmentID = OrderFulfiID;
			}
			if (PartID > 0)
			{
				// This runs the PartID setter, so the dropdowns are loaded for that part.
				this.PartID = PartID;
			}
		}

		/// <summary>
		/// Queues comma-separated fulfillment IDs. For example "101,102,103" adds three items, then
		/// GetNextOrder takes 101 and leaves two. A null or empty string leaves the form blank.
		/// </summary>
		public ManualEditBOL(string OrderFulfis)
		{
			this.InitializeComponent();
			if (!string.IsNullOrEmpty(OrderFulfis))
			{
				string[] order = OrderFulfis.Split(new char[] { ',' });
				Infragistics.Win.UltraWinListView.UltraListViewItem li;
				short I;
				// UBound gives the last index, so the inclusive loop visits every part of the
				// split.
				short loopTo = (short)Information.UBound(order);
				for (I = 0; I <= loopTo; I++)
				{
					li = new Infragistics.Win.UltraWinListView.UltraListViewItem(order[I]);
					li.Value = order[I];
					li.Tag = order[I];
					if (!this.UltraListView1.Items.Contains(li))
					{
						this.UltraListView1.Items.Add(li);
					}
				}
				this.GetNextOrder();
			}
		}
		/// <summary>
		/// Takes the first queued ID. Because BOLID stays 0 here, the setter runs the order lookup.
		/// Clearing UltraLabel3 marks that no bill exists yet, so Done keeps edits in the list only
		/// until Save.
		/// </summary>
		private void GetNextOrder()
		{
			if (this.UltraListView1.Items.Count > 0)
			{
				this.OrderFulfillmentID = Conversions.ToInteger(this.UltraListView1.Items[0].Value);
				this.UltraListView1.Items.Remove(this.UltraListView1.Items[0]);
				this.UltraLabel3.Text = "";
			}
		}
		/// <summary>
		/// Setting a part rebuilds both item dropdowns: varieties keyed by part ID, and box
		/// quantities keyed by the raw BoxQty value.
		/// </summary>
		private int PartID
		{
			get
			{
				return this._PartID;
			}
			set
			{
				this._PartID = value;
				var Conn = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand("", Conn);
				Conn.Open();
				// Cleared first, so a part with no matching rows leaves both lists empty rather
				// than stale.
				this.UltraComboEditor2.Items.Clear();
				this.UltraComboEditor3.Items.Clear();
				SqlDataReader RS;
				// With a positive part, the dropdowns are limited to that part. Otherwise they
				// draw from all boxes that have a warehouse, each description keyed by its part ID.
				if (value > 0)
				{
					cmd.CommandText = "Select rtrim(description) from parts where partid = " + value.ToString();
					RS = cmd.ExecuteReader();
					if (RS.Read())
					{
						this.UltraComboEditor2.Items.Add(value, Conversions.ToString(RS[0]));
					}
					RS.Close();

					cmd.CommandText = "Select Distinct BoxQty from boxes where partid = " + value.ToString() + " and warehouseID is not null";
					RS = cmd.ExecuteReader();
					while (RS.Read())
						this.UltraComboEditor3.Items.Add(RS[0], Conversions.ToString(RS[0]));
					RS.Close();
				}
				else
				{
					cmd.CommandText = "Select partid, rtrim(description) from parts where partid in (select partid from boxes where warehouseID is not null)";
					RS = cmd.ExecuteReader();
					while (RS.Read())
					{
						this.UltraComboEditor2.Items.Add(Conversions.ToInteger(RS[0]), Conversions.ToString(RS[1]));
					}
					RS.Close();

					// In this branch the display text gets a suffix, for example 50 shows as "50
					// Count" while the item value stays 50. This is why the multiplications read
					// Value, not Text.
					cmd.CommandText = "Select Distinct BoxQty from boxes where warehouseID is not null";
					RS = cmd.ExecuteReader();
					while (RS.Read())
						this.UltraComboEditor3.Items.Add(RS[0], Conversions.ToString(RS[0] + " Count"));
					RS.Close();
				}
				Conn.Close();
			}
		}

		/// <summary>
		/// The lookup runs only while no bill is loaded. It fills the customer and balance labels
		/// and sets PartID, ProjectID and the line item from the view row. If no row matches, the
		/// labels keep their earlier text.
		/// </summary>
		private int OrderFulfillmentID
		{
			get
			{
				return this._OrderFulfi;
			}
			set
			{
				this._OrderFulfi = value;
				if (this.BOLID == 0)
				{
					this.UltraLabel6.Text = value.ToString();
					var Conn = new SqlConnection(Functions.ADONet);
					var cmd = new SqlCommand("", Conn);
					Conn.Open();
					cmd.CommandText = "Select * from OrderFulfiView where PrintedFulfillmentSheetID = " + value.ToString();
					var RS = cmd.ExecuteReader();
					if (RS.Read())
					{
						this.lblCustomer.Text = Conversions.ToString(RS["Customer"] + "\r\n" + RS["Phone"]);
						this.UltraLabel1.Text = Conversions.ToString("Customer's Order Balance:  " + RS["Variety"] + " - " + RS["Balance"] + " - Plants");
						// The font size is reapplied after the text changes.
						this.UltraLabel1.Appearance.FontData.SizeInPoints = 13;
						this.PartID = Conversions.ToInteger(RS["PartID"]);
						this._ProjectID = Conversions.ToInteger(RS["ProjectID"]);
						this._ProjectOrderLineItemID = Conversions.ToInteger(RS["ProjectOrderLineItemID"]);
					}
					RS.Close();
					Conn.Close();
					// Ship Via is reloaded after every lookup, including one that matched no row.
					var cmbc = this.TextComboBox3;
					subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cmbc, "Ship Via");
					this.TextComboBox3 = cmbc;
				}
			}
		}

		/// <summary>
		/// A positive ID loads an existing bill from MainBOLView and shows its number in
		/// UltraLabel3, which SaveParts and Print use.
		/// </summary>
		private int BOLID
		{
			get
			{
				return this._BOLID;
			}
			set
			{
				this._BOLID = value;
				if (value > 0)
				{
					this.UltraLabel3.Text = value.ToString();
					var Conn = new SqlConnection(Functions.ADONet);
					var cmd = new SqlCommand("", Conn);
					Conn.Open();
					cmd.CommandText = "Select * from MainBOLView where bolid = " + value.ToString();
					var RS = cmd.ExecuteReader();
					if (RS.Read())
					{
						string addr;
						addr = Conversions.ToString(RS["ShipTo"]);
						addr = Conversions.ToString(addr + "\r\n" + RS["ShipToAddress"]);
						addr = Conversions.ToString(addr + "\r\n" + RS["City"]);
						addr += "\r\n" + Strings.RTrim(Conversions.ToString(RS["ShiptoPhone"]));
						this.TextComboBox3.Value = Strings.RTrim(Conversions.ToString(RS["Carrier"]));
						this.AxAeEntrybox17.Value = Conversions.ToDate(RS["ShipDate"]);
						this.lblCustomer.Text = Conversions.ToString(RS["Customer"]);
						this.lblCustomer.Text += "\r\n" + Strings.RTrim(Conversions.ToString(RS["Phone"]));
						// _BOLID is already positive at this point, so this only stores the order
						// ID. No customer lookup or PartID reload happens.
						this.OrderFulfillmentID = Conversions.ToInteger(RS["PrintedFulfillmentSheetID"]);
						this._ProjectOrderLineItemID = Conversions.ToInteger(RS["ProjectOrderLineItemID"]);
						this.LoadItems();
					}
					RS.Close();
					Conn.Close();
				}
				else
				{
					// Zero or negative only clears the label. The other fields are reset by the
					// callers.
					this.UltraLabel3.Text = "";
				}
			}
		}
		private void LoadItems()
		{
			var Conn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", Conn);
			Conn.Open();
			Conn.Close();
		}
		/// <summary>
		/// Adds a blank row with four subitems, one for each subitem column. Tag 0 marks it as not
		/// yet in the database, so SaveParts inserts it. Activating the row makes it the target of
		/// Done.
		/// </summary>
		private void Button6_Click(object sender, EventArgs e)
		{
			var li = new Infragistics.Win.UltraWinListView.UltraListViewItem("", new[] { new Infragistics.Win.UltraWinListView.UltraListViewSubItem("", null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem("", null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem("", null), new Infragistics.Win.UltraWinListView.UltraListViewSubItem("", null) }, null);
			li.Tag = 0;
			this.UltraListView2.Items.Add(li);
			li.Activate();
			this.UltraGroupBox2.Visible = true;
		}
		/// <summary>
		/// Stock transfers drop the customer link. PartID 0 reloads the all-warehouse lists. BOLID
		/// is cleared before OrderFulfillmentID so that the lookup runs with 0. The labels are
		/// blanked afterwards because that setter writes "0" into UltraLabel6.
		/// </summary>
		private void UltraCheckEditor1_CheckedChanged(object sender, EventArgs e)
		{
			if (this.UltraCheckEditor1.Checked)
			{
				this.lblCustomer.Text = "";
				this.UltraGroupBox1.Enabled = false;
				this.PartID = 0;
				this._ProjectOrderLineItemID = 0;
				this.BOLID = 0;
				this._ProjectID = 0;
				this.OrderFulfillmentID = 0;
				this.UltraLabel3.Text = "";
				this.UltraLabel6.Text = "";
			}
			else
			{
				this.UltraGroupBox1.Enabled = true;
			}
		}

		private void Button1_Click(object sender, EventArgs e)
		{

			// The designer sets the ship-to Tag to "0", which compares equal to 0 here, so saving
			// is refused until a ship-to sets a different Tag.
			if (Operators.ConditionalCompareObjectEqual(this.lblShipTo.Tag, 0, false) | string.IsNullOrEmpty(this.UltraTextEditor1.Text) | TextComboBox3.Value == null | AxAeEntrybox17.Value == null)
			{
				Interaction.MsgBox("Please fill out Load Number, Drag and Drop a Ship To Company onto The Ship To Label, Choose a Ship Date, Enter a Load Number and Choose a Carrier To Continue", MsgBoxStyle.OkOnly);
			}
			else
			{
				var Conn = new SqlConnection(Functions.ADONet);
				var cmd = new SqlCommand("", Conn);
				Conn.Open();
				// Select @@Identity makes ExecuteScalar return the new bill's ID.
				cmd.CommandText = "Insert BillOfLading(ProjectID, ShipTo, ShipDate, LoadNumber, Carrier, UserID, IsStock, ReturnID) VALUES(@ProjectID, @ShipTo, @ShipDate, @LoadNumber, @Carrier, @UserID, @IsStock, @ReturnID); Select @@Identity";
				cmd.Parameters.AddWithValue("@ProjectID", this._ProjectID);
				cmd.Parameters.AddWithValue("@ShipTo", this.lblShipTo.Tag ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@ShipDate", this.AxAeEntrybox17.Value ?? DBNull.Value);
				cmd.Parameters.AddWithValue("@LoadNumber", this.UltraTextEditor1.Text);
				cmd.Parameters.AddWithValue("@Carrier", this.TextComboBox3.Text);
				cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				// CheckState is cast to its numeric value: Unchecked 0, Checked 1, Indeterminate
				// 2.
				cmd.Parameters.AddWithValue("@IsStock", (int)this.UltraCheckEditor1.CheckState);
				// A zero line item sends "0". Otherwise the ID is wrapped, for example 57 becomes
				// "!01357!".
				cmd.Parameters.AddWithValue("@ReturnID", this._ProjectOrderLineItemID == 0 ? "0" : "!013" + this._ProjectOrderLineItemID.ToString() + "!");
				this.NewBOLId = Conversions.ToInteger(cmd.ExecuteScalar());
				// Filling this label lets SaveParts and Print use the new bill. Items already
				// listed are not written here; they are written when Done next runs SaveParts.
				this.UltraLabel3.Text = this.NewBOLId.ToString();
				this.Button5.Enabled = true;
				Conn.Close();
			}
		}
		/// <summary>
		/// Walks every list row, reusing one command. A row with Tag 0 is inserted, and its new
		/// identity is stored in Tag, so later calls update that row instead of inserting it again.
		/// </summary>
		public void SaveParts()
		{
			var Conn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", Conn);
			Conn.Open();
			foreach (Infragistics.Win.UltraWinListView.UltraListViewItem loopLI in this.UltraListView2.Items)
			{
				// Cleared each pass because the insert and update paths use different parameter
				// sets.
				cmd.Parameters.Clear();
				if (Operators.ConditionalCompareObjectEqual(loopLI.Tag, 0, false))
				{
					cmd.CommandText = "Insert BillofLadingShippedItems(BOLID, Boxes, Plants, QtyPerBox, PartID, ProjectOrderLineItemID, UserID) VALUES(@BOLID, @Boxes, @Plants, @QtyPerBox, @PartID, @ProjectOrderLineItemID, @UserID); Select @@Identity";
					// The bill ID comes from the label text, which is only filled after a save or
					// load.
					cmd.Parameters.AddWithValue("@BOLID", this.UltraLabel3.Text);
					cmd.Parameters.AddWithValue("@Boxes", loopLI.SubItems["Boxes"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@Plants", loopLI.SubItems["Plants"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@QtyPerBox", loopLI.SubItems["BoxQty"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@PartID", loopLI.SubItems["PartID"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@ProjectOrderLineItemID", this._ProjectOrderLineItemID);
					cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
					loopLI.Tag = cmd.ExecuteScalar();
				}
				else
				{
					cmd.CommandText = "Update BillofladingShippedItems set Boxes = @Boxes, QtyPerBox = @QtyPerBox, Plants = @Plants where BOLItemID = @BOLItemID";
					cmd.Parameters.AddWithValue("@Boxes", loopLI.SubItems["Boxes"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@QtyPerBox", loopLI.SubItems["BoxQty"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@Plants", loopLI.SubItems["Plants"].Value ?? DBNull.Value);
					cmd.Parameters.AddWithValue("@BOLItemID", loopLI.Tag ?? DBNull.Value);
					cmd.ExecuteNonQuery();
				}
			}
			Conn.Close();
		}
		/// <summary>
		/// Copies the editors into the active row. The row shows the variety text and keeps the
		/// part ID in the hidden PartID column. All rows are saved only when a bill number is
		/// shown.
		/// </summary>
		private void UltraButton3_Click(object sender, EventArgs e)
		{
			this.UltraListView2.ActiveItem.Value = this.UltraComboEditor2.Text;
			this.UltraListView2.ActiveItem.SubItems["Boxes"].Value = this.UltraTextEditor2.Text;
			this.UltraListView2.ActiveItem.SubItems["PartID"].Value = this.UltraComboEditor2.Value;
			this.UltraListView2.ActiveItem.SubItems["BoxQty"].Value = this.UltraComboEditor3.Value;
			this.UltraListView2.ActiveItem.SubItems["Plants"].Value = this.UltraTextEditor3.Text;
			this.UltraGroupBox2.Visible = false;
			if (!string.IsNullOrEmpty(this.UltraLabel3.Text))
			{
				this.SaveParts();
			}
		}

		/// <summary>
		/// Loads the row's values back into the editors for changes.
		/// </summary>
		private void UltraListView2_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
		{
			this.UltraGroupBox2.Visible = true;
			this.UltraComboEditor2.Value = e.Item.SubItems["PartID"].Value;
			this.UltraTextEditor2.Text = Conversions.ToString(e.Item.SubItems["Boxes"].Value);
			this.UltraComboEditor3.Value = e.Item.SubItems["BoxQty"].Value;
			this.UltraTextEditor3.Text = Conversions.ToString(e.Item.SubItems["Plants"].Value);
		}

		private void UltraTextEditor2_TextChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.UltraComboEditor3.Text) && !string.IsNullOrEmpty(this.UltraTextEditor2.Text) && Information.IsNumeric(this.UltraTextEditor2.Text))
			{
				// Plants is recalculated as Boxes times Qty Per Box, for example 12 boxes × 50 =
				// 600. MultiplyObject converts the text, so it runs only for numeric input.
				this.UltraTextEditor3.Text = Conversions.ToString(Operators.MultiplyObject(this.UltraTextEditor2.Text, this.UltraComboEditor3.Value));
			}
		}

		/// <summary>
		/// Recomputes Plants when the box quantity changes, using the combo's Value, so the "
		/// Count" suffix is not part of the product.
		/// </summary>
		private void UltraComboEditor3_SelectionChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.UltraComboEditor3.Text) && !string.IsNullOrEmpty(this.UltraTextEditor2.Text))
			{
				this.UltraTextEditor3.Text = Conversions.ToString(Operators.MultiplyObject(this.UltraTextEditor2.Text, this.UltraComboEditor3.Value));
			}
		}

		/// <summary>
		/// Removal from the queue is allowed once a queued item has been activated.
		/// </summary>
		private void UltraListView1_ItemActivated(object sender, Infragistics.Win.UltraWinListView.ItemActivatedEventArgs e)
		{
			this.UltraButton2.Enabled = true;
		}

		/// <summary>
		/// Moves to the next queued order, or resets. BOLID is cleared last, so with a loaded bill
		/// the OrderFulfillmentID reset only stores 0.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			if (this.UltraListView1.Items.Count > 0)
			{
				this.GetNextOrder();
			}
			else
			{
				this.PartID = 0;
				this.OrderFulfillmentID = 0;
				this._ProjectOrderLineItemID = 0;
				this._ProjectID = 0;
				this.BOLID = 0;
				this.UltraLabel1.Text = "";
			}
		}

		/// <summary>
		/// The bill number is passed as the label text.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			var Reports = new PerformWordMerges("", this.UltraLabel3.Text);
		}

		/// <summary>
		/// Deletes database rows only for selected items with a positive Tag; unsaved rows with Tag
		/// 0 are just dropped from the list. The selection is copied to an array before removal,
		/// because removing items changes the selection being looped over.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			if (UltraListView2.ActiveItem != null)
			{
				if (Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
				{
					var Conn = new SqlConnection(Functions.ADONet);
					var cmd = new SqlCommand("", Conn);
					Conn.Open();
					Infragistics.Win.UltraWinListView.UltraListViewItem tmpLI;
					foreach (var l in this.UltraListView2.SelectedItems)
					{
						tmpLI = l;
						if (Operators.ConditionalCompareObjectGreater(tmpLI.Tag, 0, false))
						{
							cmd.Parameters.Clear();
							cmd.CommandText = "Delete from BillOfLadingShippedItems where BOLItemID = @BOLItemID";
							cmd.Parameters.AddWithValue("@BOLItemID", tmpLI.Tag);
							cmd.ExecuteNonQuery();
						}
					}
					Conn.Close();
					foreach (var l in this.UltraListView2.SelectedItems.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().ToArray())
					{
						tmpLI = l;
						this.UltraListView2.Items.Remove(tmpLI);
					}
				}
			}
		}

		/// <summary>
		/// Removes items from the queue list only. No database call is made.
		/// </summary>
		private void UltraButton2_Click(object sender, EventArgs e)
		{
			if (this.UltraListView1.ActiveItem != null)
			{
				if (Interaction.MsgBox("Are you sure you want to remove the selected item(s)?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
				{
					foreach (var l in this.UltraListView1.SelectedItems.Cast<Infragistics.Win.UltraWinListView.UltraListViewItem>().ToArray())
					{
						this.UltraListView1.Items.Remove(l);
					}
				}
			}
		}
	}
}
