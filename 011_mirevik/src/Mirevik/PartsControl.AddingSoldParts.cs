/*
 * Adds parts to the temporary quick-quote parts table (TempQQParts) through stored procedures, and
 * pulls in the parts associated with them. LoadValuesFromParentForm runs first in each entry
 * point, filling the tax rate, division, state and discount fields that the command text is built
 * from. After a part is inserted, its row gets a priority, a quantity and optional GST/PST. The
 * control then notifies listeners, marks the ticket dirty and runs the freight, automatic-quantity
 * and associated-part steps before reloading. AddPartToSold2 and AddAssociatedParts call each
 * other, and a shared set of in-progress part IDs stops a cycle of associations.
 */
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik.Mirevik
{
	public partial class PartsControl : UserControl
	{
		/// <summary>
		/// Holds the IDs of parts whose association rows are being processed at this moment. An ID
		/// is added before the loop and removed in a finally block, so an exception does not leave
		/// the part blocked.
		/// </summary>
		private readonly HashSet<int> _associationsInProgress = new HashSet<int>();

		/// <summary>
		/// Adds the twelve calculated-quantity columns through VB late-bound addition, so the
		/// result is an object whose type follows the column types; a DBNull in any column makes
		/// the sum DBNull, which the callers treat as neither greater than nor equal to 0.
		/// </summary>
		private static object SumCalcQtyColumns(DataRow r)
		{
			// Example: every column 0 except CalcQtyFromWeight = 2 gives a sum of 2, which takes
			// the "greater than 0" branch in AddAssociatedParts.
			object sum = r["CalcQtyFromCost"];
			foreach (string column in new[] { "CalcQtyFromList", "CalcQtyFromWeight", "CalcQtyFromManhours", "CalcQtyFromQty", "CalcQtyFromPrice", "CalcQtyFromCubes", "CalcFromBaseQty", "CalcQtyFromSquareFoot", "CalcQtyFromSquareFootAdd", "CalcQtyFromLinealFoot", "CalcQtyFromLinealFootAdd" })
			{
				if (Convert.IsDBNull(sum) || Convert.IsDBNull(r[column]))
					return DBNull.Value;
				sum = Operators.AddObject(sum, r[column]);
			}

			return sum;
		}

		public void AddAssociatedParts(int PrtID)
		{
			// A part whose associations are already being added further up the call chain is
			// skipped, so a cycle of associations ends.
			if (_associationsInProgress.Contains(PrtID))
				return;
			// Refreshes sTaxRate, cDivID and State before they are written into the command text
			// below.
			LoadValuesFromParentForm();
			var conn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", conn);
			conn.Open();

			// Rows that point back to the same part are excluded. Ordering by Priority sets the
			// order in which associated parts are inserted.
			DataTable part_associations = subs.CreateDataTable("Select * from PartAssociationChoices where UseWithPartID = " + PrtID.ToString() + " and partid <> " + PrtID.ToString() + " order by Priority");
			part_associations.TableName = "AssociatedParts";
			_associationsInProgress.Add(PrtID);
			try
			{
				if (part_associations.Rows.Count > 0)
				{
					foreach (DataRow r in part_associations.Rows)
					{
						// A non-null AutoAddQty wins over everything else: the part is added at
						// that quantity whatever the AutoAdd flag or the calculated columns hold.
						if (r["AutoAddQty"] != DBNull.Value)
						{
							AddPartToSold2(Conversions.ToInteger(r["PartID"]), Conversions.ToDecimal(r["AutoAddQty"]));
						}
						else if (!Convert.IsDBNull(SumCalcQtyColumns(r)) && Operators.ConditionalCompareObjectGreater(SumCalcQtyColumns(r), 0, false) && Operators.ConditionalCompareObjectEqual(r["AutoAdd"], 1, false))
						{
							// A tax rate above 1 is treated as a percentage, so 7.5 becomes 0.075,
							// while 0.075 passes unchanged. InvariantCulture keeps a period as the
							// decimal separator in the SQL text.
							cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "AddAssociatedPartQuickQuoteV72 {0},{1},{2},{3},{4}", TempQQID, r["PartID"], sTaxRate <= 1 ? sTaxRate : sTaxRate / 100.00m, cDivID, r["AssociatedPartID"]);
							cmd.ExecuteNonQuery();
							// Recurses so that parts linked to the newly added part are also
							// processed; a cycle of associations ends at the part already in
							// progress.
							AddAssociatedParts(Conversions.ToInteger(r["PartID"]));
						}
						else if (!Convert.IsDBNull(SumCalcQtyColumns(r)) && Operators.ConditionalCompareObjectEqual(SumCalcQtyColumns(r), 0, false) && Operators.ConditionalCompareObjectEqual(r["AutoAdd"], 1, false))
						{
							// A zero sum with AutoAdd = 1 adds the part at quantity 0.
							// AddPartToSold2 then runs AddAssociatedParts for that part in turn,
							// and the in-progress set stops it coming back here.
							AddPartToSold2(Conversions.ToInteger(r["PartID"]), 0);
						}
					}
				}
			}
			finally
			{
				_associationsInProgress.Remove(PrtID);
			}

			// The part number is used only in the tool window title. Appending "" turns a null
			// result into an empty string.
			cmd.CommandText = "Select rtrim(MFGPartNum) from Parts where PartID = " + PrtID.ToString();
			string partNum = Conversions.ToString(cmd.ExecuteScalar() + "");
			conn.Close();

			// These rows are shown for the user to pick from. The window opens only when at least
			// one row exists.
			DataTable availableChoices = subs.CreateDataTable("Select * from ChoosePartAssociations where UseWithPartID = " + PrtID.ToString() + " Order By Priority");
			if (availableChoices.Rows.Count > 0)
			{
				var c = new ctlAddAssociatedParts(availableChoices, this, null);
				c.Dock = DockStyle.Fill;
				subs.AddV7ToolWindow(c, "Add Parts Associated with " + partNum);
			}
		}

		public void AddPartToSold2(int PrtID, decimal Qty)
		{
			LoadValuesFromParentForm();
			var conn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", conn);
			conn.Open();
			// A null UseSetPrice counts as 0, which selects the insert procedure that takes the
			// default customer discount.
			cmd.CommandText = "Select isnull(UseSetPrice,0) from parts where partID = " + PrtID.ToString();
			int lastID;
			short useCustomerPrice = Conversions.ToShort(cmd.ExecuteScalar());
			// State goes in as the @State parameter, with null sent as an empty string. The other
			// values are concatenated into the text.
			cmd.Parameters.AddWithValue("@State", State ?? "");
			if (useCustomerPrice == 0)
			{
				// The discount is normalised like the tax rate: 10 becomes 0.10. The CustPrice
				// procedure below takes no discount.
				cmd.CommandText = "InsertQQPartV7State " + TempQQID.ToString() + "," + PrtID.ToString() + "," + Convert.ToString(Interaction.IIf(sTaxRate <= 1, sTaxRate, sTaxRate / 100.00m), CultureInfo.InvariantCulture) + "," + Convert.ToString(Interaction.IIf(DefCustDisc <= 1, DefCustDisc, DefCustDisc / 100.00m), CultureInfo.InvariantCulture) + "," + cDivID + ",@State";
			}
			else
			{
				cmd.CommandText = "InsertQQPartV7StateCustPrice " + TempQQID.ToString() + "," + PrtID.ToString() + "," + Convert.ToString(Interaction.IIf(sTaxRate <= 1, sTaxRate, sTaxRate / 100.00m), CultureInfo.InvariantCulture) + "," + cDivID + ",@State";
			}

			// Both insert procedures return the ID of the new TempQQParts row, and the updates
			// that follow target that ID.
			lastID = Conversions.ToInteger(cmd.ExecuteScalar());
			// The priority is the current grid row count plus one, so with 4 rows shown the new
			// line gets 5 and sorts last. The grid has not been reloaded yet.
			cmd.CommandText = "Update TempQQParts set LineError = 0, Priority = " + (Conversions.ToDouble(PartsListingGrid.Rows.Count) + 1.0d).ToString() + " where tempQQPartID = " + lastID.ToString();
			cmd.ExecuteNonQuery();
			// Quotes in the user's full name are doubled so it stays a valid SQL string literal.
			cmd.CommandText = "UpdateQtyQuickQuoteV7 " + lastID.ToString() + "," + Qty.ToString(CultureInfo.InvariantCulture) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
			cmd.ExecuteNonQuery();
			if (em7User.CurrentUser.UseGST)
			{
				// GST and PST are held as percentages, so 5 is sent as 0.05.
				cmd.CommandText = "updatePSTGSTTempQQPart " + lastID.ToString() + "," + (GST / 100.00m).ToString(CultureInfo.InvariantCulture) + ", " + (PST / 100.00m).ToString(CultureInfo.InvariantCulture);
				cmd.ExecuteNonQuery();
			}

			// The connection is closed before the follow-up calls, which open their own
			// connections.
			conn.Close();

			if (this.PartAddedNotify != null)
				PartAddedNotify();

			if (ST != null)
				ST.DirtyTicket = true;

			// Here freight and automatic quantities are updated before associated parts are added.
			// AddPartToSold runs associated parts first.
			AddFreightParts();
			RemoveFreightParts();
			UpdateAutoPartQty();
			AddAssociatedParts(PrtID);
			LoadParts();
		}

		/// <summary>
		/// Unlike AddPartToSold2, this method can insert the part as a chosen association, looked
		/// up by its AssociatedPartID among rows with AutoAdd = 0.
		/// </summary>
		public void AddPartToSold(int PrtID, decimal Qty, bool isAssociatedPart, int AssociatedPartID)
		{
			LoadValuesFromParentForm();
			var conn = new SqlConnection(Functions.ADONet);
			var cmd = new SqlCommand("", conn);
			int lastID = 0;
			conn.Open();
			short useCustomerPrice;
			// A second connection runs the price lookup and the reader, so cmd can execute on conn
			// while the reader holds conn2.
			var conn2 = new SqlConnection(Functions.ADONet);
			var cmd2 = new SqlCommand("", conn2);
			conn2.Open();
			cmd2.CommandText = "Select isnull(UseSetPrice,0) from parts where partID = " + PrtID.ToString();
			useCustomerPrice = Conversions.ToShort(cmd2.ExecuteScalar());
			cmd.Parameters.AddWithValue("@State", State ?? "");
			if (isAssociatedPart == true)
			{
				// The sum is computed in SQL, so a NULL in any column makes the whole sum NULL.
				cmd2.CommandText = "Select CalcQtyFromCost+ CalcQtyFromList+ CalcQtyFromWeight+ CalcQtyFromManhours+ CalcQtyFromQty+ CalcQtyFromPrice+ CalcQtyFromCubes+ CalcFromBaseQty + CalcQtyFromSquareFoot + CalcQtyFromSquareFootAdd + CalcQtyFromLinealFoot + CalcQtyFromLinealFootAdd, PartID, AssociatedPartID from PartAssociationChoices where AutoAdd = 0 and AssociatedPartID = " + AssociatedPartID.ToString();
				SqlDataReader r = cmd2.ExecuteReader();
				// When no matching row exists, nothing is inserted and lastID stays 0 for the
				// updates below.
				if (r.Read())
				{
					// A positive calculated quantity uses the associated-part procedure. Otherwise
					// the part is inserted like any ordinary part.
					if (Operators.ConditionalCompareObjectGreater(r[0], 0, false))
					{
						cmd.CommandText = string.Format(CultureInfo.InvariantCulture, "AddAssociatedPartQuickQuoteV72State {0},{1},{2},{3},@State", TempQQID, PrtID, sTaxRate <= 1 ? sTaxRate : sTaxRate / 100.00m, cDivID);
						lastID = Conversions.ToInteger(cmd.ExecuteScalar());
					}
					else
					{
						if (useCustomerPrice == 0)
						{
							cmd.CommandText = "InsertQQPartV7State " + TempQQID.ToString() + "," + PrtID.ToString() + "," + Convert.ToString(Interaction.IIf(sTaxRate <= 1, sTaxRate, sTaxRate / 100.00m), CultureInfo.InvariantCulture) + "," + Convert.ToString(Interaction.IIf(DefCustDisc <= 1, DefCustDisc, DefCustDisc / 100.00m), CultureInfo.InvariantCulture) + "," + cDivID + ",@State";
						}
						else
						{
							cmd.CommandText = "InsertQQPartV7StateCustPrice " + TempQQID.ToString() + "," + PrtID.ToString() + "," + Convert.ToString(Interaction.IIf(sTaxRate <= 1, sTaxRate, sTaxRate / 100.00m), CultureInfo.InvariantCulture) + "," + cDivID + ",@State";
						}

						lastID = Conversions.ToInteger(cmd.ExecuteScalar());
					}
				}
			}
			else
			{
				if (useCustomerPrice == 0)
				{
					cmd.CommandText = "InsertQQPartV7State " + TempQQID.ToString() + "," + PrtID.ToString() + "," + Convert.ToString(Interaction.IIf(sTaxRate <= 1, sTaxRate, sTaxRate / 100.00m), CultureInfo.InvariantCulture) + "," + Convert.ToString(Interaction.IIf(DefCustDisc <= 1, DefCustDisc, DefCustDisc / 100.00m), CultureInfo.InvariantCulture) + "," + cDivID + ",@State";
				}
				else
				{
					cmd.CommandText = "InsertQQPartV7StateCustPrice " + TempQQID.ToString() + "," + PrtID.ToString() + "," + Convert.ToString(Interaction.IIf(sTaxRate <= 1, sTaxRate, sTaxRate / 100.00m), CultureInfo.InvariantCulture) + "," + cDivID + ",@State";
				}

				lastID = Conversions.ToInteger(cmd.ExecuteScalar());
			}

			// The priority is the row count plus one, as in AddPartToSold2.
			cmd.CommandText = "Update TempQQParts set LineError = 0, Priority = " + (Double.Parse(PartsListingGrid.Rows.Count + "") + 1.0d).ToString() + " where tempQQPartID = " + lastID.ToString();
			cmd.ExecuteNonQuery();
			cmd.CommandText = "UpdateQtyQuickQuoteV7 " + lastID.ToString() + "," + Qty.ToString(CultureInfo.InvariantCulture) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''") + "'";
			cmd.ExecuteNonQuery();
			if (em7User.CurrentUser.UseGST)
			{
				cmd.CommandText = "updatePSTGSTTempQQPart " + lastID.ToString() + "," + (GST / 100.00m).ToString(CultureInfo.InvariantCulture) + ", " + (PST / 100.00m).ToString(CultureInfo.InvariantCulture);
				cmd.ExecuteNonQuery();
			}

			// Closing conn2 also ends the reader opened on it.
			conn2.Close();
			conn.Close();

			if (this.PartAddedNotify != null)
				PartAddedNotify();

			if (ST != null)
				ST.DirtyTicket = true;

			AddAssociatedParts(PrtID);
			AddFreightParts();
			RemoveFreightParts();
			UpdateAutoPartQty();
			LoadParts();
		}

		/// <summary>
		/// Values from the sales ticket (ST) take precedence over the service host (BTSERV). With
		/// neither present, the fields keep their previous values.
		/// </summary>
		public void LoadValuesFromParentForm()
		{
			if (ST != null)
			{
				if (ST.EULabel != null)
				{
					sTaxRate = ST.EULabel.TxRate;
					cDivID = Conversions.ToInteger(ST.TextComboBox2.Value);
					State = ST.EULabel.State;
					DefCustDisc = ST.EULabel.DefaultCustomerDiscount;
				}
				else
				{
					// A ticket without an EULabel refreshes only the discount. Tax rate, division
					// and state are left as they were.
					DefCustDisc = em7User.CurrentUser.DefaultCustomerDiscount;
				}
			}
			else if (BTSERV != null)
			{
				cDivID = BTSERV.CDivID;
				// The service host supplies no tax rate here, so this control's own TaxRate is
				// used.
				sTaxRate = TaxRate;
				State = BTSERV.State;
				DefCustDisc = em7User.CurrentUser.DefaultCustomerDiscount;
			}
		}
	}
}
