/*
 * Lets the user pick order items for an installation from a grid. The constructor places a grid
 * control in the panel, fills the order combo for the project and selects the given order. When
 * the combo selection changes and the received-only box is clear, the grid is reloaded with a
 * two-table data set of items and their options.
 */
namespace mirevik
{

	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class ChoozeItemsForInstall : System.Windows.Forms.UserControl
	{
		private int InstallationID, Prid, OrderID;

		private GridTemplate ChooseItemsCTL;

		private Infragistics.Win.UltraWinGrid.UltraGrid ChooseItemsGrid;

		public ChoozeItemsForInstall(int ProjectInstallationID, int PID, int ProjectOrderID)
		{
			InitializeComponent();
			InstallationID = ProjectInstallationID;
			Prid = PID;
			ChooseItemsCTL = new GridTemplate(null, "", DragRecordType.None);
			ChooseItemsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
			ChooseItemsGrid = ChooseItemsCTL.grid;
			pnlGrid.Controls.Add(ChooseItemsCTL);
			// The project's orders are loaded into the combo before the given order is selected in
			// it.
			subs.LoadOrdersForPOs(PID, cboCustomerOrder);
			OrderID = ProjectOrderID;
			cboCustomerOrder.Value = OrderID;

		}

		private void cboCustomerOrder_SelectionChanged(object sender, System.EventArgs e)
		{
			if (chkShowReceived.Checked)
			{

			}
			else
			{
				var dsItems = new System.Data.DataSet("AvailableItems");
				// The filter uses the order chosen in the combo, kept in the OrderID field.
				OrderID = System.Convert.ToInt32(cboCustomerOrder.Value);
				// Only items with AlreadyScheduled below QtyOrdered are listed; for example, 3
				// ordered with 3 scheduled is dropped, while 3 ordered with 2 scheduled is kept.
				System.Data.DataTable dt = subs.CreateDataTable("Select * from InstallationItemChooserNoReceive where ProjectOrderID = " + OrderID + " and AlreadyScheduled < QtyOrdered order by PONumber, Phase");
				dt.TableName = "Items";
				// The options query repeats the item filter in a subquery, so it returns only
				// options for rows in the Items table.
				System.Data.DataTable dtOpts = subs.CreateDataTable("Select * from ProjectPurchaseOrderItemsSifOptions where ProjectPOItemID in (Select ProjectPOItemID from InstallationItemChooserNoReceive where ProjectOrderID = " + OrderID + " and AlreadyScheduled < QtyOrdered)");
				dtOpts.TableName = "Options";
				dsItems.Tables.Add(dt);
				dsItems.Tables.Add(dtOpts);

				// The relation creates constraints, so ProjectPOItemID must be unique among items
				// and every option must match an item, which the shared filter keeps true.
				dsItems.Relations.Add("InstallationItems", dt.Columns["ProjectPOItemID"], dtOpts.Columns["ProjectPOItemID"]);
				// Binding the whole data set lets the grid show each item's options as a child
				// band through the relation.
				ChooseItemsGrid.DataSource = dsItems;
				ChooseItemsCTL.GridName = "One Choose Install Items";
			}
		}
	}
}
