/*
 * Lets the user maintain the rows of TaxCodeTable, with entry fields above a grid that lists every
 * tax code. Saving the fields inserts a new row or updates the rows with the same TaxCode, then
 * clears the fields and reloads the grid. Editing a grid cell writes that one column back by
 * SalesTaxID, and the Delete key removes the selected rows after the user confirms. The grid is
 * created in the constructor, and assigning it to txGrid attaches the cell-update and key
 * handlers, so the other methods work only after construction.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
namespace mirevik
{
	public partial class SalesTaxCodes : UserControl
	{
			
			private void Button3_Click(System.Object eventSender, System.EventArgs eventArgs)
			{
				// The import view is given the same grid instance that this control shows.
				var tempExpression = new ImportTaxCodes(txGrid);
				subs.AddV7ToolWindow(tempExpression, "Import Tax Codes From Excel", null);
			}
			
			/// <summary>
			/// Replaces the grid's data with a fresh table of all rows sorted by TaxCode; saving
			/// calls this so the grid shows the insert or update.
			/// </summary>
			public void LoadExistingTaxCodes()
			{
				txGrid.DataSource = (object) (subs.CreateDataTable("Select * from TaxCodeTable order by TaxCode"));
				txCTL.GridName = "Tax Code Search V7";
			}
			/// <summary>
			/// new short() is 0, so every rate field goes back to "0" while the code and
			/// description fields are emptied.
			/// </summary>
			public void SetupNewEntry()
			{
				CurTaxID = 0;
				TextBoxEx5.Text = "";
				AxAeEntryBox1.Text = "";
				AxAeEntryBox9.Text = (new short()).ToString();
				TextBoxEx1.Text = (new short()).ToString();
				TextBoxEx2.Text = (new short()).ToString();
				TextBoxEx3.Text = (new short()).ToString();
				TextBoxEx4.Text = (new short()).ToString();
				TextBoxEx6.Text = (new short()).ToString();
				TextBoxEx7.Text = (new short()).ToString();
				TextBoxEx8.Text = (new short()).ToString();
			}
			private void Button2_Click(System.Object eventSender, System.EventArgs eventArgs)
			{
				SetupNewEntry();
			}
			
			/// <summary>
			/// Opens its own connection for the save and closes it before the fields are reset and
			/// the grid is reloaded.
			/// </summary>
			private void Button1_Click(System.Object eventSender, System.EventArgs eventArgs)
			{
				System.Data.SqlClient.SqlConnection Conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				System.Data.SqlClient.SqlCommand SQL_Command = (new System.Data.SqlClient.SqlCommand( "", Conn));
				Conn.Open();
				SQL_Command.CommandText = "SElect count(SalesTaxID) from TaxCodeTable where TaxCode = @TaxCode";
				SQL_Command.Parameters.Add(new System.Data.SqlClient.SqlParameter("@TaxCode", AxAeEntryBox1.Text ?? ""));
				short ChkB = Conversions.ToShort(SQL_Command.ExecuteScalar());
				SQL_Command.Parameters.Clear();
				System.Data.SqlClient.SqlParameter Param = default(System.Data.SqlClient.SqlParameter);
				// A count of zero means the code is new and gets an insert; any other count
				// updates every row whose TaxCode matches.
				if (ChkB == 0)
				{
					SQL_Command.CommandText = "Insert TaxCodeTable(TaxCode, Description, StateTax, CountyTax, CityTax, SPD, MTA, " + "CTD, ATD, CTA) VALUES(@TaxCode, @Description, @StateTax, @CountyTax, " + "@CityTax, @SPD, @MTA, @CTD, @ATD, @CTA)";
				}
				else
				{
					SQL_Command.CommandText = "Update TaxCodeTable set TaxCode = @TaxCode, Description = @Description, " + "StateTax = @StateTax, CountyTax = @CountyTax, CityTax = @CityTax, " + "SPD = @SPD, MTA = @MTA, CTD = @CTD, ATD = @ATD, CTA = @CTA where TaxCode = @TaxCode";
				}
				
				
				// Both statements use the same ten parameter names, so one parameter set serves
				// whichever CommandText was chosen above.
				Param = new System.Data.SqlClient.SqlParameter("@TaxCode", Strings.RTrim(AxAeEntryBox1.Text));
				SQL_Command.Parameters.Add(Param);
				
				// Val reads the leading number of the text, and a value above 1 is taken as a
				// percent and divided by 100: "7.25" is sent as 0.0725, while "0.0725" and "1" are
				// sent unchanged. The other rates follow the same rule.
				Param = new System.Data.SqlClient.SqlParameter("@StateTax", Interaction.IIf(Conversion.Val(AxAeEntryBox9.Text) > 1, Conversions.ToDouble(Conversion.Val(AxAeEntryBox9.Text) / 100.0), Conversions.ToDouble(Conversion.Val(AxAeEntryBox9.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@CountyTax", Interaction.IIf(Conversion.Val(TextBoxEx1.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx1.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx1.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@CityTax", Interaction.IIf(Conversion.Val(TextBoxEx2.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx2.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx2.Text))));
				SQL_Command.Parameters.Add(Param);
				
				
				Param = new System.Data.SqlClient.SqlParameter("@SPD", Interaction.IIf(Conversion.Val(TextBoxEx4.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx4.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx4.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@MTA", Interaction.IIf(Conversion.Val(TextBoxEx8.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx8.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx8.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@CTD", Interaction.IIf(Conversion.Val(TextBoxEx3.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx3.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx3.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@ATD", Interaction.IIf(Conversion.Val(TextBoxEx6.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx6.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx6.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@CTA", Interaction.IIf(Conversion.Val(TextBoxEx7.Text) > 1, Conversions.ToDouble(Conversion.Val(TextBoxEx7.Text) / 100.0), Conversions.ToDouble(Conversion.Val(TextBoxEx7.Text))));
				SQL_Command.Parameters.Add(Param);
				
				Param = new System.Data.SqlClient.SqlParameter("@Description", Strings.RTrim((TextBoxEx5.Text ?? "")));
				SQL_Command.Parameters.Add(Param);
				
				SQL_Command.ExecuteNonQuery();
				SQL_Command.Parameters.Clear();
				Conn.Close();
				SetupNewEntry();
				LoadExistingTaxCodes();
			}
			int CurTaxID = 0;
			/// <summary>
			/// The designer controls must exist before the grid template is added to pnlResults.
			/// </summary>
			public SalesTaxCodes()
			{
				InitializeComponent();
				txCTL = new GridTemplate(null, "", DragRecordType.None);
				txCTL.Dock = DockStyle.Fill;
				pnlResults.Controls.Add(txCTL);
				// Going through the txGrid property, not the field, is what hooks AfterCellUpdate
				// and KeyDown to this grid.
				txGrid = txCTL.grid;
			}
			
			private void txGrid_AfterCellUpdate(System.Object eventSender, Infragistics.Win.UltraWinGrid.CellEventArgs eventArgs)
			{
				// SalesTaxID is the key in the WHERE clause, so edits to it are not written back.
				if (eventArgs.Cell.Column.Key != "SalesTaxID")
				{
					// The rates are float columns. A rate above 1 is a percentage, as on the entry
					// fields, so 7 is stored as 0.07; the new value raises this event again, where it
					// is no longer above 1.
					if (eventArgs.Cell.Value is double rate && rate > 1)
					{
						eventArgs.Cell.Value = Operators.DivideObject(eventArgs.Cell.Value, 100);
					}
					System.Data.SqlClient.SqlCommand myComm = new System.Data.SqlClient.SqlCommand();
					if (eventArgs.Cell.Column.Key == "TaxCode" | eventArgs.Cell.Column.Key == "Description")
					{
						// The column key becomes part of the SQL text, so grid column keys must
						// match TaxCodeTable column names.
						myComm.CommandText = "Update TaxCodeTable set " + eventArgs.Cell.Column.Key + " = @Value where SalesTaxID = @SalesTaxID";
						myComm.Parameters.AddWithValue("@Value", Conversions.ToString(eventArgs.Cell.Row.Cells[eventArgs.Cell.Column.Key].Value));
					}
					else
					{
						myComm.CommandText = "Update TaxCodeTable set " + eventArgs.Cell.Column.Key + " = @Value where SalesTaxID = @SalesTaxID";
						// An empty cell is sent as DBNull.Value rather than null.
						myComm.Parameters.AddWithValue("@Value", eventArgs.Cell.Row.Cells[eventArgs.Cell.Column.Key].Value ?? DBNull.Value);
					}
					// Uses the row's first cell as the key, so this works only while SalesTaxID is
					// the first column of the loaded table.
					myComm.Parameters.AddWithValue("@SalesTaxID", eventArgs.Cell.Row.Cells[0].Value ?? DBNull.Value);
					subs.PerformUpdateQry(myComm);
				}
			}
			
			private void txGrid_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
			{
				if (e.KeyCode == System.Windows.Forms.Keys.Delete)
				{
					if (Interaction.MsgBox("Are you sure you want to delete the selected tax codes", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
					{
						string strSalesTaxID = null;
						System.Data.SqlClient.SqlCommand myComm = new System.Data.SqlClient.SqlCommand();
						int ParamIndex = 0;
						// One parameter is added per selected row, so three rows build
						// "@SalesTaxID0,@SalesTaxID1,@SalesTaxID2," before the trailing comma is
						// trimmed.
						foreach (UltraGridRow UGR in txGrid.Selected.Rows)
						{
							strSalesTaxID = strSalesTaxID + "@SalesTaxID" + ParamIndex.ToString() + ",";
							myComm.Parameters.AddWithValue("@SalesTaxID" + ParamIndex.ToString(), UGR.Cells["SalesTaxID"].Value ?? DBNull.Value);
							ParamIndex++;
						}
						// With no rows selected the string stays null; CompareString treats that
						// as empty, so no query runs and nothing is removed from the grid.
						if (Operators.CompareString(strSalesTaxID, "", false) > 0)
						{
							strSalesTaxID = strSalesTaxID.TrimEnd(',');
							myComm.CommandText = "Delete from TaxCodeTable where SalesTaxID in (" + strSalesTaxID + ")";
							subs.PerformUpdateQry(myComm);
							// Passing false removes the rows from the grid without a second
							// prompt, because the user has already confirmed.
							txGrid.DeleteSelectedRows(false);
						}
					}
				}
			}
	}
}
