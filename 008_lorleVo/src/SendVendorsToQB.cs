/*
 * Lists vendor companies that have no vendor entry in QBCorporateDivisionListID for the chosen
 * corporate division, and sends selected ones through the integration layer. The constructor hosts
 * a grid template in the panel and fills the division combo. Choosing a division or clicking
 * refresh calls LoadOrders, which queries by the combo's value. The send button runs
 * SendSelectedReceivables asynchronously: it resolves the division's path, processes each selected
 * data row, removes the rows and reloads.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace lorleVo
{
	public partial class SendVendorsToQB : UserControl
	{
		private GridTemplate QBControl;

		public SendVendorsToQB()
		{
			InitializeComponent();

			// The grid template is built in code and its inner grid is assigned to QBGrid, so all
			// later grid work goes through that instance.
			QBControl = new GridTemplate(null, "", DragRecordType.None);
            QBControl.Dock = DockStyle.Fill;
			UltraPanel1.ClientArea.Controls.Add(QBControl);
			QBGrid = QBControl.grid;

			Infragistics.Win.UltraWinToolbars.ComboBoxTool _cboQBDivision = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"];
			Subs.FillQBDivisionDropDown(_cboQBDivision);

			// A single division is preselected automatically; with more than one, the user must
			// choose before anything loads.
			if (_cboQBDivision.ValueList.ValueListItems.Count == 1)
				_cboQBDivision.SelectedIndex = 0;
		}

		public void LoadOrders()
		{
			// Without a selected division nothing is queried and the grid keeps its previous rows.
			if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value != null)
			{
				Cursor = Cursors.WaitCursor;

				try
				{
                System.Data.SqlClient.SqlConnection smConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                DataTable dtVendors = new DataTable("Vendors");
                // Vendors that already have a vendor row for this division are excluded, so
                // processed vendors drop off the list after a reload.
                System.Data.SqlClient.SqlDataAdapter daMas90 = new System.Data.SqlClient.SqlDataAdapter("Select * from CompanyNodeBuilderView where CompanyType = 'Vendor' and CompanyID Not In (Select CompanyID from QBCorporateDivisionListID where isVendor = 1 and CorporateDivisionID = @CorporateDivisionID)", smConn);
				daMas90.SelectCommand.Parameters.AddWithValue("@CorporateDivisionID", ((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value.ToString());
				daMas90.Fill(dtVendors);

				QBGrid.DataSource = dtVendors;
				QBControl.GridName = "QB Send Vendors";
				}
				catch (Exception ex)
				{
					Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
				}
				finally
				{
					Cursor = Cursors.Default;
				}
			}
		}


		private async Task SendSelectedReceivables()
		{
			Cursor = Cursors.WaitCursor;

			try
			{
				// The path is resolved before any row is processed; if this call fails, every row
				// is skipped and the message box is shown.
				await Subs.GetQBPath(Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));

				QBPIntegration.Vendor qbCustomer = new QBPIntegration.Vendor();
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow _row in QBGrid.Selected.Rows)
				{
					// Non-data rows, such as group-by rows, are skipped.
					if (_row.IsDataRow)
					{
						await qbCustomer.VExistsAsync(Conversions.ToInteger(_row.Cells["CompanyID"].Value), Conversions.ToInteger(((Infragistics.Win.UltraWinToolbars.ComboBoxTool)UltraToolbarsManager1.Tools["Corporate Division"]).Value));
					}
				}

				// Rows are deleted without a confirmation prompt; the reload in finally then
				// rebuilds the list from the database.
				QBGrid.DeleteSelectedRows(false);
			}
			catch (Exception ex)
			{
				Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
			}
			finally
			{
				LoadOrders();
			}
			Cursor = Cursors.Default;
		}





		private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			
			switch (e.Tool.Key ?? "")
			{
				case "Send To QuickBooks":
				    // The helper gets the tool's shared props and a "Processing..." caption to
				    // show while the send runs.
				    AsyncButtonHelper.RunAsync(e.Tool.SharedProps, async () => { await SendSelectedReceivables(); }, "Processing...");
						break;
            

                case "btnRefresh":
					this.LoadOrders();
					break;
			}
		}



		private void UltraToolbarsManager1_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
		{
			switch (e.Tool.Key ?? "")
			{
				case "Corporate Division":
					
					// A SelectedIndex of -1 means no item is chosen, so clearing the combo does
					// not reload the grid.
					if (((Infragistics.Win.UltraWinToolbars.ComboBoxTool)e.Tool).SelectedIndex > -1)
						this.LoadOrders();

					break;
			}
		}



        
    }
}
