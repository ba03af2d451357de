/*
 * Loads and saves the corporate division admin screen against SQL Server. Reader-based loaders
 * fill the user lists, the drop-down list grid, the division lists and the accounting pickers,
 * each opening its own connection from AdminFunctions.AdoNet. The save handler builds an
 * EMCorporateDivision from the form controls, hands it to a repository and then updates the global
 * settings row. Several queries filter on DivisionID, so it must hold the chosen division before
 * LoadDropDownList or LoadQBDropDowns run. Save and delete both end by calling
 * LoadCorporateDivisions to refresh the division grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

using jalvoTec;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;


namespace evneNix
{
	public partial class CorporateDivisions : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Fills both user lists with the same enabled users, sorted by full name. Each row builds
		/// a separate item for each list. The key text and Tag hold the userid, and Value holds the
		/// trimmed full name.
		/// </summary>
		public void LoadUsers()
		{
			// Both lists are emptied first so that repeated calls do not add the same users again.
			ListView2.Items.Clear();
			ListView1.Items.Clear();
			Infragistics.Win.UltraWinListView.UltraListViewItem li;
			Infragistics.Win.UltraWinListView.UltraListViewItem li2;

			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
			cm.Connection = cn;

			cn.Open();
			cm.CommandText = "Select userid, rtrim(Fullname) from users where disabled = 0 order by fullname";
			System.Data.SqlClient.SqlDataReader rs = cm.ExecuteReader();
			while (rs.Read())
			{
				li = new Infragistics.Win.UltraWinListView.UltraListViewItem(rs[0].ToString());
				li.Value = Strings.RTrim(rs[1].ToString());
				li.Tag = rs[0];
				li2 = new Infragistics.Win.UltraWinListView.UltraListViewItem(rs[0].ToString());
				li2.Value = Strings.RTrim(rs[1].ToString());
				li2.Tag = rs[0];

				ListView1.Items.Add(li);
				ListView2.Items.Add(li2);
			}

			rs.Close();
			cn.Close();
		}


		/// <summary>
		/// Checks users in ListView2 that appear in UserManagerOf and users in ListView1 that
		/// appear in UserActionItems, matching on the salesperson text in TextBoxEx2. Items are
		/// only ever set to Checked and never unchecked here, so checks left from an earlier load
		/// stay. Each returned row scans the whole list, comparing the Tag text with the UserID
		/// text.
		/// </summary>
		public void LoadSalespersonSettings(int ddlistid)
		{
			// The check-state handlers are detached here and reattached at the end, so they do not
			// run for the checks this method sets.
			ListView1.ItemCheckStateChanged -= new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ListView1_ItemCheckStateChanged);
			ListView2.ItemCheckStateChanged -= new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ListView2_ItemCheckStateChanged);

			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
			cm.Connection = cn;
			cn.Open();
			cm.CommandText = "Select UserID from UserManagerOf where Salesperson = @Salesperson";
			// A null Text is sent as an empty string. The parameter stays on cm and also serves
			// the second query.
			cm.Parameters.AddWithValue("@Salesperson", TextBoxEx2.Text ?? "");
			System.Data.SqlClient.SqlDataReader rs = cm.ExecuteReader();
			Infragistics.Win.UltraWinListView.UltraListViewItem li;
			while (rs.Read())
			{
				foreach (Infragistics.Win.UltraWinListView.UltraListViewItem li_loopVariable in ListView2.Items)
				{
					li = li_loopVariable;
					if (li.Tag.ToString() == (rs[0].ToString()))
					{
						li.CheckState = CheckState.Checked;
					}
				}
			}
			rs.Close();

			// This reuses cm with its @Salesperson parameter. The first reader was closed above,
			// which frees the connection for this one.
			cm.CommandText = "Select UserID from UserActionItems where Salesperson = @Salesperson";
			rs = cm.ExecuteReader();

			while (rs.Read())
			{
				foreach (Infragistics.Win.UltraWinListView.UltraListViewItem li_loopVariable in ListView1.Items)
				{
					li = li_loopVariable;
					if (li.Tag.ToString() == (rs[0].ToString()))
					{
						li.CheckState = CheckState.Checked;
					}
				}
			}
			rs.Close();


			cn.Close();
			ListView1.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ListView1_ItemCheckStateChanged);
			ListView2.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(ListView2_ItemCheckStateChanged);
		}

		/// <summary>
		/// Binds every drop-down list to the grid with a FreeForm flag. The flag comes from the
		/// first CorporateDivisionDropDown row for this list and DivisionID, or 0 when there is no
		/// such row. For example, a list with no row for division 5 shows FreeForm 0.
		/// </summary>
		private void LoadDropDownList()
		{

			this.Cursor = Cursors.WaitCursor;

			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
			System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cm);
			System.Data.DataTable dt = new System.Data.DataTable("DropDownLists");
			cm.Connection = cn;
			cn.Open();

			cm.CommandText = "SELECT Distinct DropDownListID, rtrim(DropDownListText) as DropDownListText, isnull((Select Top 1 isnull(FreeForm,0) as FreeForm from CorporateDivisionDropDown where corporatedivisiondropdown.ListID = DropdownListID and CorporateDivisionID = " + DivisionID.ToString() + "), 0) as FreeForm FROM DropDownLists order by dropdownlisttext";
			da.Fill(dt);
			// ReadOnly is turned off on the FreeForm column so that grid edits can write to it.
			dt.Columns["FreeForm"].ReadOnly = false;

			// The cell-update handler is detached while the data source changes, so rebinding does
			// not run it.
			DropDownListGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(DropDownListGrid_AfterCellUpdate);
			DropDownListGrid.DataSource = dt;
			DropDownListCTL.txtCriteria.Text = cm.CommandText;
			DropDownListCTL.GridName = "Drop Down List Admin V7";

			cn.Close();
			DropDownListGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(DropDownListGrid_AfterCellUpdate);

			// The band key "DropDownLists" is the DataTable name set above, so renaming the table
			// breaks these lookups.
			DropDownListGrid.DisplayLayout.Bands["DropDownLists"].Columns["FreeForm"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			DropDownListGrid.DisplayLayout.Bands["DropDownLists"].Columns["FreeForm"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;


			this.Cursor = Cursors.Default;
		}


		/// <summary>
		/// Resets the name, description and active check. UserDT rows are cleared only when the
		/// table exists.
		/// </summary>
		private void ClearForm()
		{
			txtDivisionDescrtipion.Text = "";
			txtDivisionName.Text = "";
			chkDivisionActive.Checked = true;


			if (UserDT != null)
			{
				UserDT.Rows.Clear();

			}
		}

		private void btnNew_Click(object sender, System.EventArgs e)
		{
			DivisionID = 0;
		}

		/// <summary>
		/// Deletes only after a Yes answer. Rows in CorporateDivisionUser and
		/// CorporateDivisionDropDown go first and the CorporateDivision row goes last. Each
		/// statement runs as its own command on one open connection.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to delete the selected corporate division?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Division Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
			{
				this.Cursor = Cursors.WaitCursor;

				System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
				System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
				cm.Connection = cn;
				cn.Open();

				cm.CommandText = "DELETE FROM CorporateDivisionUser WHERE CorporateDivisionID =" + _divisionID.ToString();
				cm.ExecuteNonQuery();

				cm.CommandText = "DELETE FROM CorporateDivisionDropDown WHERE CorporateDivisionID = " + _divisionID.ToString();
				cm.ExecuteNonQuery();

				cm.CommandText = "DELETE FROM CorporateDivision WHERE CorporateDivisionID =" + _divisionID.ToString();
				cm.ExecuteNonQuery();

				cn.Close();
				// The grid is reloaded before DivisionID is reset to 0, so the deleted division no
				// longer appears.
				LoadCorporateDivisions();
				DivisionID = 0;

				this.Cursor = Cursors.Default;

			}
		}

		/// <summary>
		/// Validates the form, maps every control onto a new EMCorporateDivision carrying the
		/// current _divisionID, awaits the repository save, then writes both drive-time flags to
		/// the global settings and reloads the grid. It returns at the first failed check, before
		/// the wait cursor is set.
		/// </summary>
		private async void btnSave_Click(object sender, System.EventArgs e)
		{
			EMDataContext context = new EMDataContext(evneNix.AdminFunctions.AdoNet, evneNix.AdminFunctions.UserID);
			EMCorporateDivisionRepository corpRepo = new EMCorporateDivisionRepository(context);

			// This stops the save when either Name or Description is empty; both must be filled
			// for the save to go ahead.
			if (string.IsNullOrEmpty(txtDivisionName.Text) || string.IsNullOrEmpty(txtDivisionDescrtipion.Text))
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Name and Description are required to save a Corporate Division.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (chkDirect.CheckState == CheckState.Unchecked && cboShipTo.SelectedIndex == -1)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Please supply a company that po's will ship to by default (either direct to customer or choose a company out of the drop down box", "Select Ship To Company", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			else if (chkOriginTax.Checked && cboMyCompany.SelectedIndex == -1)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show("Please select your company to base Origin Tax on", "Select My Company", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			this.Cursor = Cursors.WaitCursor;

			EMCorporateDivision newDiv = new EMCorporateDivision();
			newDiv.ID = _divisionID;
			newDiv.Name = txtDivisionName.Text.TrimEnd();
			newDiv.Description = txtDivisionDescrtipion.Text.TrimEnd();
			newDiv.UserId = evneNix.AdminFunctions.UserID;
			newDiv.CreateDate = DateTime.Now;
			newDiv.Active = chkDivisionActive.Checked;
			// A positive entry is treated as a percentage and divided by 100, so 7.5 becomes
			// 0.075. Zero or a negative value is stored unchanged, so -2 stays -2.
			newDiv.GSATaxPercent = Convert.ToDecimal(TextBoxEx1.Value) > 0 ? Convert.ToDecimal(TextBoxEx1.Value) / 100 : Convert.ToDecimal(TextBoxEx1.Value);
			newDiv.UseTaxCodes = CheckBoxEx1.Checked;
			newDiv.EnableShoppingCart = chkShoppingCart.Checked;
			newDiv.EnableLargeProjects = chkLargeProjects.Checked;
			newDiv.EnableReorder = chkReorder.Checked;
			newDiv.EnableHelpDesk = chkHelpDesk.Checked;
			newDiv.EnableKnowledgeBase = chkKnowledgeBase.Checked;
			newDiv.WebCompanyName = txtWebName.Text.TrimEnd();
			newDiv.WebUrl = txtWebUrl.Text.TrimEnd();
			// A null is stored when nothing is selected. The direct cast to int? needs Value to
			// hold a boxed int.
			newDiv.HermanMillerSoldToCompanyId = cboMyCompany.SelectedIndex > -1 ? (int?)cboMyCompany.Value : null;
            newDiv.HermanMillerAccountNumber = txtHermanMillerAccountNum.Text.TrimEnd();
            newDiv.HermanMillerPartnerNumber = txtZALVEBEXPartnerNum.Text.TrimEnd();
			newDiv.DefaultClass = TextComboBox1.SelectedIndex > -1 ? (int?)Convert.ToInt32(TextComboBox1.Value) : null;
			newDiv.DefaultClassText = TextComboBox1.SelectedIndex > -1 ? TextComboBox1.Text : null;
			newDiv.DefaultDepositAccount = TextComboBox5.SelectedIndex > -1 ? (int?)TextComboBox5.Value : null;
			newDiv.DefaultAccruedLiabilitiesAccount = cboAccruedLiabilitiesAcct.SelectedIndex > -1 ? (int?)cboAccruedLiabilitiesAcct.Value : null;  
			newDiv.ShipDirectToCustomer = chkDirect.Checked;
			// When direct shipping is checked, no default ship-to company is kept, even if one is
			// selected.
			newDiv.DefaultShipToCompany = chkDirect.Checked ? null : (int?)Convert.ToInt32(cboShipTo.Value);
			// The install dates are kept only when EditValue is a DateTime. They are stored as its
			// ToString text, which follows the current culture's format.
			newDiv.DefaultInstallStart = cboDefInstallStart.EditValue != null && cboDefInstallStart.EditValue is DateTime ? cboDefInstallStart.EditValue.ToString() : null;
			newDiv.DefaultInstallEnd = cboDefInstallEnd.EditValue != null && cboDefInstallEnd.EditValue is DateTime ? cboDefInstallEnd.EditValue.ToString() : null;
			newDiv.ZalvovexDealerNumber = txtZalvovexDealerNumber.Text;
			newDiv.ZalvovexDealerName = txtZalvovexDealerName.Text;

            newDiv.QUATERELDealerNumber = _txtQUATERELDealerNumber.Text;
            newDiv.QUATERELUsername = _txtQUATERELUserLogin.Text;
            newDiv.QUATERELPassword = _txtQUATERELPassword.Text;
            
			newDiv.GlobalFGAccountNum = _txtGlobalFGCode.Text;
			newDiv.GlobalFGUsername = _txtGlobalFGUsername.Text;
			newDiv.GlobalFGPassword = _txtGlobalFGPassword.Text;
			
			newDiv.RequireMarketingCampaignOnLeads = chkRequireMarketingCamapaign.Checked;
			newDiv.IxrelinAccount = txtIxrelinAccount.Text;
			newDiv.UpdateApproxValue = chkDoNotReplaceApproxValue.Checked;
			newDiv.DefaultCommissionAccount = TextComboBox6.SelectedIndex > -1 ? (int?)Convert.ToInt32(TextComboBox6.Value) : null;
			newDiv.DefaultPricingType = TextComboBox2.SelectedIndex > -1 ? TextComboBox2.Text : null;
			newDiv.DivisionWebLogo = cboLogo.SelectedIndex > -1 ? (int?)Convert.ToInt32(cboLogo.Value) : null;
			newDiv.NoDoubleTime = chkNoDoubleTime.Checked;
            newDiv.UseQbo = _chkUseQBO.Checked;
			newDiv.TellevanAutomationId = txtSpaceNetID.Text;
			newDiv.ReverseWip = ChkUseReverseWIP.Checked;
			newDiv.QbsalesTax = chkUseQBTax.Checked;
			newDiv.UseProjectTypesForQbaccounts = chkUseProjectTypes.Checked;
			newDiv.UseSif = chkUseSif.Checked;
			
			newDiv.UseOriginSalesTax = chkOriginTax.Checked;
			newDiv.MyCompany = cboMyCompany.SelectedIndex > -1 ? (int?)Convert.ToInt32(cboMyCompany.Value) : null;

			// The null-conditional Trim lets an empty Text become null instead of throwing.
			newDiv.WorkOrderApprovalActionItem = cboWorkOrderCompleteAI.SelectedIndex > -1 ? cboWorkOrderCompleteAI.Text?.Trim() : null;

			await corpRepo.SaveFullDivisionAsync(newDiv);

			// Only the first global settings row is updated. Each checkbox becomes 0 or 1 through
			// Convert.ToInt16 of the bool.
			var globalSettings = context.GlobalSettings.Select(s => s).FirstOrDefault();
			globalSettings.IpayForDriveTime = Convert.ToInt16(chkTravelTime1.Checked);
			globalSettings.IpayForDriveTime2 = Convert.ToInt16(chkTravelTime2.Checked);
			context.SaveChanges();
			
			// The division list is reloaded after both saves, so renamed or deactivated divisions
			// show at once.
			LoadCorporateDivisions();

			this.Cursor = Cursors.Default;
		}

		/// <summary>Lists every corporate division, by name, in the division grid.</summary>
		public void LoadCorporateDivisions()
		{
			using (var cn = new SqlConnection(AdminFunctions.AdoNet))
			using (var da = new SqlDataAdapter("SELECT CorporateDivisionID, rtrim(Name) as Name, Active FROM CorporateDivision ORDER BY Name", cn))
			{
				var dt = new DataTable("CorporateDivision");
				da.Fill(dt);
				DivisionGrid.DataSource = dt;
			}
		}

		/// <summary>
		/// Splits active divisions between two lists. When dropDownListItemID is 0, all of them go
		/// to ListViewEx1. Otherwise each division goes to ListViewEx1 if
		/// CorporateDivisionDropDownListItemView2 links it to the item, and to
		/// lvwAvailableDivisions if not.
		/// </summary>
		private void LoadDivisions(int dropDownListItemID)
		{
			this.Cursor = Cursors.WaitCursor;

			ListViewEx1.Items.Clear();
			lvwAvailableDivisions.Items.Clear();

			Infragistics.Win.UltraWinListView.UltraListViewItem li;

			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
			// The second connection runs the per-division count while the reader still holds the
			// first connection open.
			System.Data.SqlClient.SqlConnection cn2 = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
			System.Data.SqlClient.SqlCommand cm2 = new System.Data.SqlClient.SqlCommand("", cn2);

			cn2.Open();

			cm.Connection = cn;

			cn.Open();
			// ListViewEx1 was just cleared, so its count is 0 and the block runs unless
			// DivisionGrid has no rows.
			if (ListViewEx1.Items.Count != DivisionGrid.Rows.Count)
			{
				ListViewEx1.Items.Clear();

				cm.CommandText = "SELECT * FROM CorporateDivision WHERE Active = 1";
				System.Data.SqlClient.SqlDataReader rs = cm.ExecuteReader(System.Data.CommandBehavior.Default);

				while (rs.Read())
				{
					li = new Infragistics.Win.UltraWinListView.UltraListViewItem(rs["CorporateDivisionID"].ToString());
					li.Value = Strings.RTrim(rs["Name"].ToString() ?? "");
					li.Tag = rs["CorporateDivisionID"];
					if (dropDownListItemID == 0)
					{
						ListViewEx1.Items.Add(li);
					}
					else
					{
						cm2.CommandText = "SELECT Count(DropDownListID) From CorporateDivisionDropDownListItemView2 where DropDownListItemID = " + dropDownListItemID.ToString() + " and corporateDivisionid = " + rs["CorporateDivisionID"].ToString();

						// For example, item 12 with a count of 0 for division 3 puts division 3
						// among the available divisions.
						if (Convert.ToInt32(cm2.ExecuteScalar()) == 0)
						{
							lvwAvailableDivisions.Items.Add(li);
						}
						else
						{
							ListViewEx1.Items.Add(li);
						}
					}
				}

				rs.Close();
			}

			cn.Close();
			cn2.Close();

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Clears 14 pickers, then fills them for DivisionID from three account queries and one
		/// class query. Receivable accounts fill the GL, tax, income and grid tax pickers. Payable
		/// accounts fill the cost-of-goods pickers, and accounting classes fill both class pickers.
		/// Each reader is closed before cm runs the next query.
		/// </summary>
		public void LoadQBDropDowns()
		{
			System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(evneNix.AdminFunctions.AdoNet);
			System.Data.SqlClient.SqlCommand cm = new System.Data.SqlClient.SqlCommand();
			cm.Connection = cn;
			qbClass.Items.Clear();
			gridQBClass.Items.Clear();
			glAccount.Items.Clear();
			glTaxAccount.Items.Clear();
			gridglAccount.Items.Clear();
			gridglTaxAccount.Items.Clear();
			cboCOGS.Items.Clear();
			cboWipAccount.Items.Clear();
			cboGridWIP.Items.Clear();
			cboGridTax.Items.Clear();
			cboGridIncome.Items.Clear();
			cboGridCOGS.Items.Clear();
			cboGridCOGS2.Items.Clear();
			cboInventoryAccount.Items.Clear();

			cn.Open();
			cm.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInMirevik = 1 and ReceivableAccount = 1 and CorporateDivisionID = " + DivisionID.ToString() + " ORDER BY AccountNumber";
			var rs = cm.ExecuteReader(System.Data.CommandBehavior.Default);
			string desc;
			while (rs.Read())
			{
				// A binary compare greater than "" means the account number is not empty. For
				// example, "4000" and "Sales" give "4000 - Sales", while an empty number gives
				// just "Sales".
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(rs[1].ToString(), "", false) > 0)
				{
					desc = rs[1].ToString() + " - " + rs[2].ToString();
				}
				else
				{
					desc = rs[2].ToString();
				}

				glAccount.Items.Add(rs[0], desc);
				glTaxAccount.Items.Add(rs[0], desc);
				gridglAccount.Items.Add(rs[0], desc);
				gridglTaxAccount.Items.Add(rs[0], desc);

				cboGridIncome.Items.Add(rs[0], desc);
				cboGridTax.Items.Add(rs[0], desc);
			}
			rs.Close();
			cm.CommandText = "Select AccountID, rtrim(AccountNumber) , rtrim(Name) From Accounts WHERE Active = 1 and UseInMirevik = 1 and PayableAccount = 1 and CorporateDivisionID = " + DivisionID.ToString() + " ORDER BY AccountNumber";
			rs = cm.ExecuteReader(System.Data.CommandBehavior.Default);
			while (rs.Read())
			{
				// This uses the same label rule as for receivable accounts: the number and name
				// are joined only when the number is not empty.
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(rs[1].ToString(), "", false) > 0)
				{
					desc = rs[1].ToString() + " - " + rs[2].ToString();
				}
				else
				{
					desc = rs[2].ToString();
				}

				cboCOGS.Items.Add(rs[0], desc);
                cboGridCOGS.Items.Add(rs[0], desc);
                cboGridCOGS2.Items.Add(rs[0], desc);
            }
			rs.Close();
			// Asset accounts fill the WIP and inventory pickers.
			cm.CommandText = "Select AccountID, rtrim(AccountNumber), rtrim(Name)  From Accounts WHERE AccountType in ('OtherCurrentAsset', 'OtherAsset') and Active = 1 and UseInMireVik = 1 and CorporateDivisionID = " + DivisionID.ToString() + " ORDER BY AccountNumber";
			rs = cm.ExecuteReader(System.Data.CommandBehavior.Default);
			while (rs.Read())
			{
				if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(rs[1].ToString(), "", false) > 0)
				{
					desc = rs[1].ToString() + " - " + rs[2].ToString();
				}
				else
				{
					desc = rs[2].ToString();
				}

				cboWipAccount.Items.Add(rs[0], desc);
				cboInventoryAccount.Items.Add(rs[0], desc);
				cboGridWIP.Items.Add(rs[0], desc);
			}
			rs.Close();

			// Classes are listed by ClassID, not by name, and show ClassFullName untrimmed.
			cm.CommandText = "Select ClassID, ClassFullName from AccountingClasses where CorporateDivisionID = " + DivisionID.ToString() + " and UseInMirevik = 1 order by ClassID";

			rs = cm.ExecuteReader();
			while (rs.Read())
			{
				gridQBClass.Items.Add(rs[0], rs[1].ToString());
				qbClass.Items.Add(rs[0], rs[1].ToString());
			}

			rs.Close();

			cn.Close();
		}
	}
}
