/*
 * Handles the part listing's buttons and grid events. One button copies each part's account and
 * tax account IDs into the join rows for the selected corporate division. Grid handlers save an
 * edited CompanyID to Parts, and delete one selected part only after a stored procedure finds no
 * references to it. The AfterCellUpdate handler is attached when a cell enters edit mode and
 * detached when it leaves. Other buttons open the new-part, catalog and library windows, and an
 * option set switches which of two text boxes is enabled.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class PartListing : global::System.Windows.Forms.UserControl
{
	/// <summary>
	/// After confirmation, reads every part with an AccountID or TaxAccountID and writes each
	/// positive value to PartsCorpDivQBAccountJoin for the chosen division. These are updates, so
	/// only join rows that already exist are changed.
	/// </summary>
	private void UltraButton3_Click(object sender, global::System.EventArgs e)
	{
		if (Interaction.MsgBox("Are you sure you want to update the existing parts to the Corporate Division: " + this.cboCorporateDivision.Text, global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Update") == global::Microsoft.VisualBasic.MsgBoxResult.Yes)
		{
			global::System.Windows.Forms.Cursor.Current = global::System.Windows.Forms.Cursors.WaitCursor;
			global::System.Data.SqlClient.SqlConnection val = new global::System.Data.SqlClient.SqlConnection(global::mirevik.Functions.ADONet);
			global::System.Data.SqlClient.SqlCommand val2 = new global::System.Data.SqlClient.SqlCommand("", val);
			global::System.Data.SqlClient.SqlDataReader val3 = default(global::System.Data.SqlClient.SqlDataReader);
			// val4 gets no connection here and is reused for every update, being passed to
			// subs.PerformUpdateQry each time while the reader stays open on val.
			global::System.Data.SqlClient.SqlCommand val4 = new global::System.Data.SqlClient.SqlCommand();
			val.Open();
			val2.CommandText = "select PartID, AccountID, TaxAccountID from Parts where AccountID is not null or TaxAccountID is not null";
			val3 = val2.ExecuteReader();
			while (val3.Read())
			{
				// The DBNull test guards the late-bound compare, and only IDs above zero are
				// copied. For example, a part with AccountID 12 and a NULL TaxAccountID gets only
				// the AccountID update.
				if (val3[1] != global::System.DBNull.Value && global::System.Convert.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(RuntimeHelpers.GetObjectValue(val3[1]), 0, false)))
				{
					// Clearing is needed because the same command still holds the previous
					// update's parameters.
					val4.Parameters.Clear();
					val4.CommandText = "Update PartsCorpDivQBAccountJoin set AccountID = @AccountID where corporatedivisionid = @CorporateDivisionID and PartID = @PartID";
					val4.Parameters.AddWithValue("@AccountID", val3[1]);
					val4.Parameters.AddWithValue("@CorporateDivisionID", this.cboCorporateDivision.Value);
					val4.Parameters.AddWithValue("@PartID", val3[0]);
					subs.PerformUpdateQry(val4);
				}
				if (val3[2] != global::System.DBNull.Value && global::System.Convert.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(RuntimeHelpers.GetObjectValue(val3[2]), 0, false)))
				{
					val4.Parameters.Clear();
					val4.CommandText = "Update PartsCorpDivQBAccountJoin set TaxAccountID = @TaxAccountID where corporatedivisionid = @CorporateDivisionID and PartID = @PartID";
					val4.Parameters.AddWithValue("@TaxAccountID", val3[2]);
					val4.Parameters.AddWithValue("@CorporateDivisionID", this.cboCorporateDivision.Value);
					val4.Parameters.AddWithValue("@PartID", val3[0]);
					subs.PerformUpdateQry(val4);
				}
			}
			val3.Close();
			val.Close();
			global::System.Windows.Forms.Cursor.Current = global::System.Windows.Forms.Cursors.Default;
		}
	}

	private void pSearchGrid_AfterEnterEditMode(object sender, global::System.EventArgs e)
	{
		// Attaching here and detaching on exit means only edits made in edit mode reach the
		// database.
		this.pSearchGrid.AfterCellUpdate += this.pSearchGrid_AfterCellUpdate;
	}

	private void pSearchGrid_AfterExitEditMode(object sender, global::System.EventArgs e)
	{
		this.pSearchGrid.AfterCellUpdate -= this.pSearchGrid_AfterCellUpdate;
	}

	private void pSearchGrid_AfterCellUpdate(object sender, global::Infragistics.Win.UltraWinGrid.CellEventArgs e)
	{
		// Only CompanyID edits are saved. A cell cleared to DBNull is ignored, so blanking it
		// leaves Parts unchanged.
		if (e.Cell.Column.Key == "CompanyID" && !(e.Cell.Value == global::System.DBNull.Value))
		{
			global::System.Data.SqlClient.SqlCommand val = new global::System.Data.SqlClient.SqlCommand();
			val.CommandText = "Update Parts set CompanyID = @CompanyID where partid = @PartID";
			val.Parameters.AddWithValue("@CompanyID", e.Cell.Value);
			val.Parameters.AddWithValue("@PartID", e.Cell.Row.Cells["PartID"].Value);
			subs.PerformUpdateQry(val);
		}
	}

	private void pSearchGrid_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
	{
		
		Keys keys = e.KeyData;
		if (keys == Keys.Delete)
		{
			global::System.Data.SqlClient.SqlConnection val = new global::System.Data.SqlClient.SqlConnection(global::mirevik.Functions.ADONet);
			global::System.Data.SqlClient.SqlCommand val2 = new global::System.Data.SqlClient.SqlCommand();
			val2.Connection = val;
			val.Open();
			// Zero selected rows also lands here, so nothing is deleted without exactly one
			// selection.
			if (pSearchGrid.Selected.Rows.Count != 1)
			{
				Interaction.MsgBox("Cannot delete more than 1 part at a time.  Please select a single row to delete. ", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			}
			else
			{
				global::System.Data.SqlClient.SqlDataReader val3 = default(global::System.Data.SqlClient.SqlDataReader);
				global::Infragistics.Win.UltraWinGrid.UltraGridRow ultraGridRow = pSearchGrid.Selected.Rows[0];
				val2.Parameters.AddWithValue("@PartID", ultraGridRow.Cells["PartId"].Value);
				// The procedure returns TableName and PartCount rows, and positive counts are
				// summed. Rows (Orders, 3), (Quotes, 0) and (Kits, 1) give referenceCount 4 and
				// tableNames "Orders,Kits,".
				val2.CommandText = "FindPartIDAcrossAllTables @PartID";
				val3 = val2.ExecuteReader();
				int referenceCount = 0;
				string tableNames = "";
				while (val3.Read())
				{
					if (global::System.Convert.ToBoolean(global::Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(val3["PartCount"], 0, false)))
					{
						referenceCount += Conversions.ToInteger(val3["PartCount"]);
						tableNames = tableNames + val3["TableName"].ToString() + ",";
					}
				}
				val3.Close();
				// CompareString against "" is positive for any non-empty string, so the trailing
				// comma is trimmed only when a table was found.
				if (Operators.CompareString(tableNames, "", false) > 0)
				{
					tableNames = tableNames.TrimEnd(new char[] { ',' });
				}
				if (referenceCount > 0)
				{
					Interaction.MsgBox("This part cannot be deleted because it is being used elsewhere in the system.\r\n\r\nFor Support Use:\r\nID was found in the following tables: " + tableNames, global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				}
				else
				{
					if (Interaction.MsgBox("Are you sure you want to delete this part?", global::Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == global::Microsoft.VisualBasic.MsgBoxResult.No)
					{
						// The connection opened above is closed before returning.
						val.Close();
						return;
					}
					// Both deletes reuse the @PartID parameter added earlier. Pictures go first so
					// none are left for the removed part.
					val2.CommandText = "DELETE FROM PartPictures WHERE PartID = @PartID";
					val2.ExecuteNonQuery();
					val2.CommandText = "DELETE FROM Parts WHERE PartID = @PartID";
					val2.ExecuteNonQuery();
					// The grid row is removed only after both database deletes have run.
					ultraGridRow.Delete();
					Interaction.MsgBox("Part deleted successfully!", global::Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
				}
			}
			val.Close();
		}
	}

	private void btnNewPart_Click(object sender, global::System.EventArgs e)
	{
		// With no division selected, nothing opens. The editor starts with PartID 0 and a cleared
		// form for the chosen division.
		if (this.cboCorporateDivision.SelectedIndex > -1)
		{
			ctlNewEditPart ctlNewEditPart = new ctlNewEditPart(Conversions.ToInteger(this.cboCorporateDivision.Value), null);
			ctlNewEditPart.PartID = 0;
			ctlNewEditPart.ClearPartsForm();
			subs.AddV7ToolWindow(ctlNewEditPart, "Add New Part to Master Part Listing", null);
		}
	}

	private void UltraButton4_Click(object sender, global::System.EventArgs e)
	{
		global::System.Windows.Forms.UserControl userControl;
		// Users with CustomizationType 2 get the web catalog definition. Everyone else gets
		// ctlDefineCatKitLib in "Catalog" mode.
		if (em7User.CurrentUser.CustomizationType == 2)
		{
			userControl = new WebCatalogDefinition();
		}
		else
		{
			userControl = new ctlDefineCatKitLib("Catalog");
			userControl.AccessibleDescription = "Define / Modify Parts Catalog";
		}
		subs.AddNewMDIWindow(userControl);
	}

	private void UltraButton5_Click(object sender, global::System.EventArgs e)
	{
		// Same control as the catalog button, opened in "Library" mode.
		ctlDefineCatKitLib ctlDefineCatKitLib = new ctlDefineCatKitLib("Library");
		ctlDefineCatKitLib.AccessibleDescription = "Define / Modify Parts Library";
		subs.AddNewMDIWindow(ctlDefineCatKitLib);
	}

	private void UltraOptionSet1_ValueChanged(object sender, global::System.EventArgs e)
	{
		
		// A non-string or null value leaves both boxes as they are. "Dollar" enables TextBoxEx2,
		// "Percentage" enables TextBoxEx1, and any other string changes nothing.
		string selectedOption = this.UltraOptionSet1.Value as string;
		if (selectedOption != null)
		{
			if (!(selectedOption == "Dollar"))
			{
				if (selectedOption == "Percentage")
				{
					this.TextBoxEx1.Enabled = true;
					this.TextBoxEx2.Enabled = false;
				}
			}
			else
			{
				this.TextBoxEx1.Enabled = false;
				this.TextBoxEx2.Enabled = true;
			}
		}
		
	}
}
