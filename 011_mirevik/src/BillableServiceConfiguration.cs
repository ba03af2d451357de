/*
 * Lets users browse and edit billable service categories and services stored in SQL Server, shown
 * as a tree beside a detail panel. The constructor fills the tree with LoadCategories, which walks
 * BillableServiceCategories by ParentID and attaches each category's enabled services through
 * LoadServices. Each tree node's Tag holds a BillableServiceCategory or a BillableService, and
 * every handler branches on that type. Selecting a service sets ServiceID, whose setter loads the
 * record into the editors. The _serviceID field it stores decides whether a save inserts or
 * updates. After saves and deletes the tree is cleared and rebuilt from the database.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
	public partial class BillableServiceConfiguration : UserControl
	{
		/// <summary>
		/// The designer controls must exist first, because LoadCategories adds nodes to
		/// tvwServices. Loading starts at ParentID 0, the top-level categories.
		/// </summary>
		public BillableServiceConfiguration()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			LoadCategories(0, null, 0);
		}

		/// <summary>
		/// The setter also loads the detail panel. A positive ID reads the matching
		/// BillableServices row into the editors, while zero or a negative ID resets them for a new
		/// entry. _serviceID is assigned before the query, so if no row matches it still changes
		/// while the editors keep their previous contents.
		/// </summary>
		public int ServiceID {
			get {
				return _serviceID;
			}
			set {
				_serviceID = value;

				if (value > 0)
				{
					SqlConnection dbcon = new SqlConnection(Functions.ADONet);
					SqlCommand com = new SqlCommand();
					com.Connection = dbcon;
					com.CommandText = "SELECT * FROM BillableServices WHERE BillableServiceID = " + value;

					dbcon.Open();
					SqlDataReader dbrdr = com.ExecuteReader();

					if (dbrdr.Read())
					{
						// Appending "" turns a DBNull column into an empty string before
						// conversion, and RTrim drops trailing padding from the stored text.
						txtServiceName.Text = Strings.RTrim(Conversions.ToString(dbrdr["ServiceName"] + ""));
						txtDescription.Text = Strings.RTrim(Conversions.ToString(dbrdr["ServiceDescription"] + ""));
						txtBillableRate.Value = Conversions.ToDecimal(dbrdr["BillableRate"]);
						txtOTBillableRate.Value = Conversions.ToDecimal(dbrdr["OTBillableRate"]);
						txtEstCost.Value = Conversions.ToDecimal(dbrdr["EstCostRate"]);
						// chkAllowOverRun is set before chkChargeForOverRun, so its
						// CheckStateChanged handler runs first and the stored overrun-charge value
						// is applied afterwards.
						chkAllowOverRun.Checked = Conversions.ToBoolean(dbrdr["AllowOverrun"]);
						chkChargeForOverRun.Checked = Conversions.ToBoolean(dbrdr["ChargeForOverrun"]);
						chkChargeForOvertime.Checked = Conversions.ToBoolean(dbrdr["ChargeCustomerOvertime"]);
						chkEnabled.Checked = Conversions.ToBoolean(dbrdr["Enabled"]);
						chkRequiresApproval.Checked = Conversions.ToBoolean(dbrdr["RequireApproval"]);
						chkTaxable.Checked = Conversions.ToBoolean(dbrdr["Taxable"]);
						chkUseEmployeeBillingRates.Checked = Conversions.ToBoolean(dbrdr["IndividualBillingRates"]);
					}
					dbrdr.Close();
					dbcon.Close();
				}
				else
				{
					// Enabled defaults to checked, which matches the checkbox's initial designer
					// state.
					txtBillableRate.Value = default;
					txtDescription.Text = "";
					txtEstCost.Value = default;
					txtOTBillableRate.Value = default;
					txtServiceName.Text = "";
					chkAllowOverRun.Checked = false;
					chkChargeForOverRun.Checked = false;
					chkChargeForOvertime.Checked = false;
					chkEnabled.Checked = true;
					chkRequiresApproval.Checked = false;
					chkTaxable.Checked = false;
					chkUseEmployeeBillingRates.Checked = false;
				}
			}
		}

		/// <summary>
		/// Depth-first load: each category row becomes a node, gets its services, and then has its
		/// own children loaded by a recursive call with that node as parent. A null node means the
		/// rows are added at the root. Each recursion level opens its own connection while the
		/// caller's reader is still open. For example, category 5 with ParentID 0 becomes a root
		/// node, and then LoadCategories(5, thatNode, …) fills in its subcategories.
		/// </summary>
		private void LoadCategories(int parentID, UltraTreeNode node, int focusID)
		{
			SqlConnection dbcon = new SqlConnection(Functions.ADONet);
			SqlCommand com = new SqlCommand();
			UltraTreeNode newNode;
			com.Connection = dbcon;

			com.CommandText = "SELECT * FROM BillableServiceCategories WHERE ParentID = " + parentID;
			dbcon.Open();
			SqlDataReader dbrdr = com.ExecuteReader();
			while (dbrdr.Read())
			{
				// Node keys get a "Cat" suffix here and an "SVC" suffix in LoadServices, so
				// category 7 and service 7 become "7Cat" and "7SVC" and never collide.
				newNode = new UltraTreeNode(Conversions.ToString(dbrdr["ServiceCategoryID"] + "Cat"), Strings.RTrim(Conversions.ToString(dbrdr["Category"] + "")));
				if (node == null)
				{
					tvwServices.Nodes.Add(newNode);
				}
				else
				{
					node.Nodes.Add(newNode);
				}
				newNode.Tag = new BillableServiceCategory(Conversions.ToInteger(dbrdr["ServiceCategoryID"]));
				newNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13]);
				LoadServices(Conversions.ToInteger(dbrdr["ServiceCategoryID"]), newNode);
				LoadCategories(Conversions.ToInteger(dbrdr["ServiceCategoryID"]), newNode, focusID);
			}
			dbrdr.Close();
			dbcon.Close();
		}

		/// <summary>
		/// Only rows with enabled = 1 are added, so a disabled service cannot be reached from the
		/// tree for editing. A null node makes this a no-op.
		/// </summary>
		private void LoadServices(int CategoryID, UltraTreeNode node)
		{
			if (node is not null)
			{
				SqlConnection dbcon = new SqlConnection(Functions.ADONet);
				SqlCommand com = new SqlCommand();
				com.Connection = dbcon;
				com.CommandText = "SELECT BillableServiceID, ServiceName FROM BillableServices WHERE ServiceCategoryID = " + CategoryID + " and enabled = 1";
				dbcon.Open();
				SqlDataReader dbrdr = com.ExecuteReader();
				while (dbrdr.Read())
				{
					UltraTreeNode newNode = new UltraTreeNode(Conversions.ToString(dbrdr[0] + "SVC"), Strings.RTrim(Conversions.ToString(dbrdr[1] + "")));
					newNode.Tag = new BillableService(Conversions.ToInteger(dbrdr[0]));
					newNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[55].Clone());
					node.Nodes.Add(newNode);
				}
				dbrdr.Close();
				dbcon.Close();
			}
		}

		/// <summary>
		/// A subcategory is added only when exactly one node is selected and it is a category. Its
		/// CategoryID of 0 marks it as unsaved, and tvwServices_AfterLabelEdit inserts it when the
		/// label edit ends.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			var newNode = default(UltraTreeNode);
			if (tvwServices.SelectedNodes.Count == 1)
			{
				if (tvwServices.SelectedNodes[0].Tag is not null)
				{
					if (tvwServices.SelectedNodes[0].Tag is BillableServiceCategory)
					{
						newNode = new UltraTreeNode();
						newNode.Text = "New Category";
						newNode.Tag = new BillableServiceCategory(0);
						tvwServices.SelectedNodes[0].Nodes.Add(newNode);
						newNode.Selected = true;
						newNode.BringIntoView();
						newNode.BeginEdit();
					}
				}
				if (newNode != null)
				{
					newNode.LeftImages.Add(Functions.frmLogin.ImageList1.Images[13].Clone());
				}
			}
		}

		/// <summary>
		/// Setting ServiceID to 0 clears the editors and makes the next save an insert.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			ServiceID = 0;
		}

		/// <summary>
		/// Saves the editors into a category taken from the selection. A selected service uses its
		/// parent node's category, and a selected category uses its own.
		/// </summary>
		private void btnSaveService_Click(object sender, EventArgs e)
		{
			if (tvwServices.SelectedNodes.Count == 0)
			{
				Interaction.MsgBox("Please select a Category form the Tree");
			}
			else
			{
				int categoryID;
				if (tvwServices.SelectedNodes[0].Tag is BillableService)
				{
					categoryID = ((BillableServiceCategory)tvwServices.SelectedNodes[0].Parent.Tag).CategoryID;
				}
				else if (tvwServices.SelectedNodes[0].Tag is BillableServiceCategory)
				{
					categoryID = ((BillableServiceCategory)tvwServices.SelectedNodes[0].Tag).CategoryID;
				}
				else
				{
					Interaction.MsgBox("Please select a Category from the Tree");
					return;
				}

				// CompareOrdinal(x, "") > 0 holds only for non-empty text, so the rate,
				// description and name must all have text.
				if (string.CompareOrdinal(txtBillableRate.Text, "") > 0 && string.CompareOrdinal(txtDescription.Text, "") > 0 && string.CompareOrdinal(txtServiceName.Text, "") > 0)
				{
					SqlConnection dbcon = new SqlConnection(Functions.ADONet);
					SqlCommand com = new SqlCommand();
					SqlParameter newParam;

					com.CommandType = CommandType.StoredProcedure;
					com.Connection = dbcon;
					// When _serviceID is 0 the insert procedure is used with @UserID; otherwise
					// the update procedure is used with @BillableServiceID. The parameters after
					// this point are shared by both.
					if (_serviceID == 0)
					{
						com.CommandText = "InsertBillableServiceConfig";
						newParam = new SqlParameter("@UserID", Functions.UserID);
						com.Parameters.Add(newParam);
					}
					else
					{
						com.CommandText = "UpdateBillableServiceConfig";
						newParam = new SqlParameter("@BillableServiceID", _serviceID);
						com.Parameters.Add(newParam);
					}
					newParam = new SqlParameter("@ServiceCategoryID", categoryID);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@ServiceName", txtServiceName.Text);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@ServiceDescription", txtDescription.Text);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@BillableRate", SqlDbType.Money);
					newParam.Value = txtBillableRate.Value;
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@OTBillableRate", SqlDbType.Money);
					newParam.Value = txtOTBillableRate.Value;
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@EstCostRate", SqlDbType.Money);
					newParam.Value = txtEstCost.Value;
					com.Parameters.Add(newParam);
					// Casting CheckState gives 0 for unchecked, 1 for checked and 2 for
					// indeterminate.
					newParam = new SqlParameter("@ChargeCustomerOvertime", (short)chkChargeForOvertime.CheckState);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@AllowOverrun", (short)chkAllowOverRun.CheckState);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@ChargeForOverrun", (short)chkChargeForOverRun.CheckState);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@IndividualBillingRates", (short)chkUseEmployeeBillingRates.CheckState);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@RequireApproval", (short)chkRequiresApproval.CheckState);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@Enabled", (short)chkEnabled.CheckState);
					com.Parameters.Add(newParam);
					newParam = new SqlParameter("@Taxable", (short)chkTaxable.CheckState);
					com.Parameters.Add(newParam);
					dbcon.Open();
					if (_serviceID > 0)
					{
						com.ExecuteNonQuery();
					}
					else
					{
						// The scalar result of the insert is kept as _serviceID, so pressing Save
						// again updates that row instead of inserting a duplicate.
						_serviceID = Conversions.ToInteger(com.ExecuteScalar());
					}
					dbcon.Close();
					// The tree is rebuilt so new or renamed services appear, which also drops the
					// current selection.
					tvwServices.Nodes.Clear();
					LoadCategories(0, null, categoryID);
				}
				else
				{
					Interaction.MsgBox("All fields in red are required");
				}
			}
		}

		/// <summary>
		/// After confirmation, deletes the service currently loaded. Its category is read before
		/// the row is removed. Then the editors are cleared and the tree is reloaded.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			if (_serviceID > 0)
			{
				if (Interaction.MsgBox("Are you sure you wish to delete this Service Configuration", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
				{
					SqlConnection dbcon = new SqlConnection(Functions.ADONet);
					SqlCommand com = new SqlCommand();
					com.Connection = dbcon;
					dbcon.Open();
					com.CommandText = "SELECT ServiceCategoryID FROM BillableServices WHERE BillableServiceID = " + _serviceID;
					object temp = com.ExecuteScalar();
					com.CommandText = "DELETE FROM BillableServices WHERE BillableServiceID = " + _serviceID;
					com.ExecuteNonQuery();
					dbcon.Close();
					ServiceID = 0;
					tvwServices.Nodes.Clear();
					LoadCategories(0, null, Conversions.ToInteger(temp));
				}
			}
		}

		/// <summary>
		/// When overrun is not allowed, the overrun-charge option is disabled and unchecked, so it
		/// can be on only while overrun is allowed.
		/// </summary>
		private void chkAllowOverRun_CheckedChanged(object sender, EventArgs e)
		{
			if (chkAllowOverRun.Checked)
			{
				chkChargeForOverRun.Enabled = true;
			}
			else
			{
				chkChargeForOverRun.Enabled = false;
				chkChargeForOverRun.Checked = false;
			}
		}

		/// <summary>
		/// Deletes the selected category subtree after confirmation. A category with ID 0 was never
		/// saved, so the database step is skipped and the reload simply discards the node.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			if (tvwServices.SelectedNodes.Count > 0)
			{
				if (tvwServices.SelectedNodes[0].Tag is not null)
				{
					if (tvwServices.SelectedNodes[0].Tag is BillableServiceCategory)
					{
						if (Interaction.MsgBox("Deleting this category will delete all sub categories and service configurations. This operation can not be undone. Are you sure you wish to continue?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
						{
							if (((BillableServiceCategory)tvwServices.SelectedNodes[0].Tag).CategoryID > 0)
								DeleteCategories(((BillableServiceCategory)tvwServices.SelectedNodes[0].Tag).CategoryID);
							tvwServices.Nodes.Clear();
							LoadCategories(0, null, 0);
						}
					}
				}
			}
		}

		/// <summary>
		/// Children are deleted first through recursion, then the category's services, then the
		/// category row itself. Each level uses its own connection while the parent's reader stays
		/// open. For example, 3 with child 8 removes the services and row of 8, then the services
		/// and row of 3.
		/// </summary>
		private void DeleteCategories(int catID)
		{
			SqlConnection dbcon = new SqlConnection(Functions.ADONet);
			SqlCommand com = new SqlCommand();
			com.Connection = dbcon;
			dbcon.Open();
			com.CommandText = "SELECT ServiceCategoryID FROM BillableServiceCategories WHERE ParentID = " + catID;
			SqlDataReader dbrdr = com.ExecuteReader();
			while (dbrdr.Read())
				DeleteCategories(Conversions.ToInteger(dbrdr[0]));
			dbrdr.Close();
			com.CommandText = "DELETE FROM BillableServices WHERE ServiceCategoryID = " + catID;
			com.ExecuteNonQuery();
			com.CommandText = "DELETE FROM BillableServiceCategories WHERE ServiceCategoryID = " + catID;
			com.ExecuteNonQuery();
			dbcon.Close();
		}

		/// <summary>
		/// ServiceID is positive only when a saved service is loaded, so unsaved entries and
		/// categories get the message instead of the rates window.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			if (ServiceID > 0)
			{
				var frm = new BillableTimeLookupTable(ServiceID);
				subs.AddV7ToolWindow(frm, "Billable Time Rate Configuration");
				frm.loadConfiguredRates(ServiceID);
			}
			else
			{
				Interaction.MsgBox("You may only configure rates for services, please choose a service to configure rates for and try again.");
			}
		}

		/// <summary>
		/// Writes a finished label edit to the database. A category with ID 0 is inserted under its
		/// parent's ID, using 0 for a root node or an untagged parent. The new identity is written
		/// back into the node's Tag, so later renames become updates. Saved categories and saved
		/// services are renamed by their ID.
		/// </summary>
		private void tvwServices_AfterLabelEdit(object sender, NodeEventArgs e)
		{
			if (string.IsNullOrEmpty(e.TreeNode.Text))
			{
				Interaction.MsgBox("Value cannot be nothing");
			}
			else if (e.TreeNode.Tag != null)
			{
				SqlConnection dbcon = new SqlConnection(Functions.ADONet);
				SqlCommand com = new SqlCommand();
				com.Connection = dbcon;
				if (e.TreeNode.Tag is BillableServiceCategory)
				{
					if (((BillableServiceCategory)e.TreeNode.Tag).CategoryID == 0)
					{
						short tempPid;
						if (e.TreeNode.Parent is null)
						{
							tempPid = 0;
						}
						else if (e.TreeNode.Parent.Tag == null)
						{
							tempPid = 0;
						}
						else
						{
							tempPid = (short)((BillableServiceCategory)e.TreeNode.Parent.Tag).CategoryID;
						}
						com.CommandText = "INSERT INTO BillableServiceCategories (Category, ParentID) VALUES (@Category," + tempPid + ") ; SELECT @@IDENTITY";
						com.Parameters.Add(new SqlParameter("@Category", e.TreeNode.Text));
						dbcon.Open();
						// Set the ID to the new ID
						BillableServiceCategory temp = (BillableServiceCategory)e.TreeNode.Tag;
						temp.CategoryID = Conversions.ToInteger(com.ExecuteScalar());
						dbcon.Close();
					}
					else
					{
						com.CommandText = "UPDATE BillableServiceCategories SET Category = @Category WHERE ServiceCategoryID = " + ((BillableServiceCategory)e.TreeNode.Tag).CategoryID;
						com.Parameters.Add(new SqlParameter("@Category", e.TreeNode.Text));
						dbcon.Open();
						com.ExecuteNonQuery();
						dbcon.Close();
					}
				}
				else if (e.TreeNode.Tag is BillableService)
				{
					if (((BillableService)e.TreeNode.Tag).ServiceID > 0)
					{
						com.CommandText = "UPDATE BillableServices SET ServiceName = @ServiceName WHERE BillableServiceID = " + ((BillableService)e.TreeNode.Tag).ServiceID;
						com.Parameters.Add(new SqlParameter("@ServiceName", e.TreeNode.Text));
						dbcon.Open();
						com.ExecuteNonQuery();
						dbcon.Close();
						// Reloading the record makes txtServiceName show the new name.
						ServiceID = ((BillableService)e.TreeNode.Tag).ServiceID;
					}
				}
			}
		}

		/// <summary>
		/// Only the first new selection is checked. A service loads its record and enables
		/// "Configure Rates"; any other tagged node clears the editors and disables that button.
		/// </summary>
		private void tvwServices_AfterSelect(object sender, SelectEventArgs e)
		{
			if (tvwServices.SelectedNodes.Count > 0)
			{
				if (e.NewSelections[0].Tag != null)
				{
					if (e.NewSelections[0].Tag is BillableService)
					{
						ServiceID = ((BillableService)e.NewSelections[0].Tag).ServiceID;
						Button4.Enabled = true;
					}
					else
					{
						ServiceID = 0;
						Button4.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Adds an unsaved root category with ID 0 and starts editing its label; AfterLabelEdit
		/// inserts it with ParentID 0 when the edit ends.
		/// </summary>
		private void UltraButton1_Click(object sender, EventArgs e)
		{
			var newNode = new UltraTreeNode();
			newNode.Text = "New Category";
			newNode.Tag = new BillableServiceCategory(0);
			tvwServices.Nodes.Add(newNode);
			newNode.Selected = true;
			newNode.BringIntoView();
			newNode.BeginEdit();
		}
	}
}
