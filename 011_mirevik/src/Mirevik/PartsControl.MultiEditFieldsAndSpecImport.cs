/*
 * Handles bulk edits to the selected quote parts, the spec-file import and a few grid edit rules.
 * Each multi-edit box records its value in Tag on Enter. On Leave, if the value changed, it runs a
 * per-user update procedure and then reloads the parts grid. The spec import starts with
 * pMat_Click, which launches an external spec program and arms FileSystemWatcher1. A new file
 * starts docTimed, whose tick runs HandleReImport or SpecImporter. SpecImporter rebuilds the
 * QQImport tool window, and its ImportCompleted event refreshes the parts.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace mirevik.Mirevik
{
	public partial class PartsControl : UserControl
	{
		/// <summary>
		/// Runs only when the box holds a value that differs from Tag, so leaving without a change
		/// sends nothing to the database. Unlike the MFG discount and quantity handlers, it skips
		/// the freight-part pass and always uses LoadPartsRefresh.
		/// </summary>
		private void txtMEditCustomerDiscount_Leave(object sender, System.EventArgs e)
		{
			// The last argument false makes the VB object comparison binary rather than
			// text-based.
			if (txtMEditCustomerDiscount.Value is not null && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(txtMEditCustomerDiscount.Value, txtMEditCustomerDiscount.Tag, false)))
			{
				var SQLComm = new SqlCommand();
				SQLComm.CommandText = "UpdateCustomerDiscountQuickQuoteMultiV7 @UserID, @Discount, @FullName";
				SQLComm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				// The box takes a percentage and the procedure gets a fraction, so 15 is sent as
				// 0.15.
				SQLComm.Parameters.AddWithValue("@Discount", Operators.DivideObject(txtMEditCustomerDiscount.Value, 100));
				SQLComm.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName);
				subs.PerformUpdateQry(SQLComm);
				UpdateAutoPartQty();
				LoadPartsRefresh();
			}
		}
		/// <summary>
		/// Stores the starting value so the Leave handler can tell whether anything changed.
		/// </summary>
		private void txtMEditMFGDiscount_Enter(object sender, System.EventArgs e)
		{
			txtMEditMFGDiscount.Tag = txtMEditMFGDiscount.Value;
		}
		private void txtMEditMFGDiscount_Leave(object sender, System.EventArgs e)
		{
			if (txtMEditMFGDiscount.Value is not null && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(txtMEditMFGDiscount.Value, txtMEditMFGDiscount.Tag, false)))
			{
				var SQLComm = new SqlCommand();
				SQLComm.CommandText = "UpdateMfgDiscountQuickQuoteMultiV7 @UserID, @Discount, @FullName";
				SQLComm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				SQLComm.Parameters.AddWithValue("@Discount", Operators.DivideObject(txtMEditMFGDiscount.Value, 100));
				SQLComm.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName);
				subs.PerformUpdateQry(SQLComm);
				// Freight parts are added and removed, and auto quantities are updated, before any
				// reload. If FreightPartAddedRemoved is then true, the grid is fully reloaded with
				// LoadParts and the selection is rebuilt from UltraPanel1.Tag. Otherwise the
				// lighter LoadPartsRefresh is enough.
				AddFreightParts();
				RemoveFreightParts();
				UpdateAutoPartQty();
				if (FreightPartAddedRemoved)
				{
					LoadParts();
					ReselectMultipleParts();
				}
				else
				{
					LoadPartsRefresh();
				}
			}
		}
		/// <summary>
		/// Restores the selection from UltraPanel1.Tag, which must be non-null and is read as a
		/// comma-separated list of TempQQPartID values. For Tag "12,40", lastIndex is 1, so two
		/// passes each scan the rows and select the first row whose ID matches. An ID with no
		/// matching row is skipped.
		/// </summary>
		public void ReselectMultipleParts()
		{
			PartsListingGrid.Selected.Rows.Clear();
			short lastIndex = (short)(UltraPanel1.Tag.ToString().Split(',').Count() - 1);
			for (short value = 0; value <= lastIndex; value++)
			{
				foreach (UltraGridRow worrow in PartsListingGrid.Rows)
				{
					// Uses a VB object comparison, so a numeric cell value can still equal its
					// string form from the split Tag.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(worrow.Cells["TempQQPartID"].Value, UltraPanel1.Tag.ToString().Split(',')[value], false)))
					{
						PartsListingGrid.Selected.Rows.Add(worrow);
						break;
					}
				}
			}
		}
		private void txtMEditQTY_Enter(object sender, System.EventArgs e)
		{
			txtMEditQTY.Tag = txtMEditQTY.Value;
		}

		private void txtMEditQTY_Leave(object sender, System.EventArgs e)
		{
			// Same change test and freight handling as the MFG discount. The quantity is sent as
			// entered, and MultiPart runs after the grid reload.
			if (txtMEditQTY.Value is not null && Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(txtMEditQTY.Value, txtMEditQTY.Tag, false)))
			{
				var SQLComm = new SqlCommand();
				SQLComm.CommandText = "UpdateQtyQuickQuoteMultiV7 @UserID, @Qty, @FullName";
				SQLComm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				SQLComm.Parameters.AddWithValue("@Qty", txtMEditQTY.Value);
				SQLComm.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName);
				subs.PerformUpdateQry(SQLComm);
				AddFreightParts();
				RemoveFreightParts();
				UpdateAutoPartQty();
				if (FreightPartAddedRemoved)
				{
					LoadParts();
					ReselectMultipleParts();
				}
				else
				{
					LoadPartsRefresh();
				}
				MultiPart();
			}
		}
		private void txtMEditSalePrice_Enter(object sender, System.EventArgs e)
		{
			txtMEditSalePrice.Tag = txtMEditSalePrice.Value;
		}
		private void txtMEditSalePrice_Leave(object sender, System.EventArgs e)
		{
			// Has no null check, unlike the discount and quantity boxes. The price goes to the
			// procedure undivided and without the user's full name.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(txtMEditSalePrice.Value, txtMEditSalePrice.Tag, false)))
			{
				var SQLComm = new SqlCommand();
				SQLComm.CommandText = "UpdatePriceQuickQuoteMultiV7 @UserID, @Price";
				SQLComm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				SQLComm.Parameters.AddWithValue("@Price", txtMEditSalePrice.Value);
				subs.PerformUpdateQry(SQLComm);
				UpdateAutoPartQty();
				LoadPartsRefresh();
				MultiPart();
			}
		}
		private void txtMEditTaxRate_Enter(object sender, System.EventArgs e)
		{
			txtMEditTaxRate.Tag = txtMEditTaxRate.Value;
		}
		private void txtMEditTaxRate_Leave(object sender, System.EventArgs e)
		{
			// The tax rate is entered as a percentage and divided by 100, so 8 becomes 0.08. Auto
			// part quantities are not recalculated here.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectNotEqual(txtMEditTaxRate.Value, txtMEditTaxRate.Tag, false)))
			{
				var SQLComm = new SqlCommand();
				SQLComm.CommandText = "UpdateTaxRateQuickQuoteMultiV7 @UserID, @TaxRate, @FullName";
				SQLComm.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
				SQLComm.Parameters.AddWithValue("@TaxRate", Operators.DivideObject(txtMEditTaxRate.Value, 100));
				SQLComm.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName);
				subs.PerformUpdateQry(SQLComm);
				LoadPartsRefresh();
				MultiPart();
			}
		}

		/// <summary>
		/// Writes the CheckState number (0 unchecked, 1 checked, 2 indeterminate) straight into
		/// every TempQQParts row whose ID is listed in MultiIDs for this user under ColName
		/// 'TempQQPartID'. The values are built into the SQL text, not passed as parameters.
		/// </summary>
		private void chkMEditAdjustable_CheckedChanged(object sender, System.EventArgs e)
		{
			var SQLComm = new SqlCommand();
			SQLComm.CommandText = "Update TempQQParts set Adjustable = " + ((int)chkMEditAdjustable.CheckState).ToString() + " where TempQQPartID in (Select ColValue from MultiIDs where UserID = " + em7User.CurrentUser.UserID.ToString() + " and ColName = 'TempQQPartID')";
			subs.PerformUpdateQry(SQLComm);
			LoadPartsRefresh();
		}
		private void chkMEditBookingCRedit_CheckedChanged(object sender, System.EventArgs e)
		{
			var SQLComm = new SqlCommand();
			SQLComm.CommandText = "Update TempQQParts set BookingCredit = " + ((int)chkMEditBookingCRedit.CheckState).ToString() + " where TempQQPartID in (Select ColValue from MultiIDs where UserID = " + em7User.CurrentUser.UserID.ToString() + " and ColName = 'TempQQPartID')";
			subs.PerformUpdateQry(SQLComm);
			LoadPartsRefresh();
		}
		private void chkMEditCommissionable_CheckedChanged(object sender, System.EventArgs e)
		{
			var SQLComm = new SqlCommand();
			SQLComm.CommandText = "Update TempQQParts set Commissionable = " + ((int)chkMEditCommissionable.CheckState).ToString() + " where TempQQPartID in (Select ColValue from MultiIDs where UserID = " + em7User.CurrentUser.UserID.ToString() + " and ColName = 'TempQQPartID')";
			subs.PerformUpdateQry(SQLComm);
			LoadPartsRefresh();
		}

		/// <summary>
		/// Called when QQImport raises ImportCompleted. It rebuilds freight and auto quantities,
		/// fully reloads the grid, and flags the ticket as changed when a service ticket is hosting
		/// this control.
		/// </summary>
		private void qImp_ImportCompleted()
		{
			AddFreightParts();
			RemoveFreightParts();
			UpdateAutoPartQty();
			LoadParts();
			if (ST is not null)
				ST.DirtyTicket = true;
		}

		#region TicketFunctions

		/// <summary>
		/// Unhooks the watcher first so that later files in the folder do not start another import.
		/// A file whose name contains "BOMItem" goes to HandleReImport, and any other file goes to
		/// SpecImporter.
		/// </summary>
		private void docTimed_Tick(object sender, EventArgs e)
		{
			FileSystemWatcher1.Created -= FileSystemWatcher1_Created;
			docTimed.Stop();
			if (sInf.Name.Contains("BOMItem"))
				HandleReImport();
			else
				SpecImporter(sInf);
		}

		/// <summary>
		/// Only records the file and starts docTimed, so the import happens later on the timer
		/// tick. A second event before the tick replaces sInf with the newer path.
		/// </summary>
		private void FileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
		{
			docTimed.Start();
			sInf = new FileInfo(e.FullPath);
		}

		/// <summary>
		/// One-shot timer started by pMat_Click. It moves focus to an entry box on whichever host
		/// form is set, then stops itself.
		/// </summary>
		private void Timer2_Tick(object sender, EventArgs e)
		{
			if (ST is not null)
			{
				ST.AxAeEntryBox2.Focus();
			}
			else if (BTSERV is not null)
			{
				BTSERV.nupBudgetHours.Focus();
			}
			Timer2.Stop();
		}

		/// <summary>
		/// Each call raises v by two inside a checked block, so overflow throws. The v value is
		/// passed to the new QQImport. Errors from closing and disposing the previous importer are
		/// swallowed so a fresh one can still be built.
		/// </summary>
		public void SpecImporter(FileInfo sinf)
		{
			FileSystemWatcher1.Created -= FileSystemWatcher1_Created;
			checked { v += 1; }
			if (qImp is not null)
			{
				var handler = new QQImport.ImportCompletedHandler((_, __) => qImp_ImportCompleted());
				qImp.ImportCompleted -= handler;
				try
				{
					if (qImp.ParentForm != null)
						qImp.ParentForm.Close();

					qImp.Dispose();
				}
				catch
				{
				}

				if (qImp is not null)
					qImp = null;
			}

			checked { v += 1; }

			if (qImp is not null)
			{
				var handler = new QQImport.ImportCompletedHandler((_, __) => qImp_ImportCompleted());
				qImp.ImportCompleted -= handler;
				qImp.Dispose();
				qImp = null;
			}

			// Division and tax rate come from the ST form's combo and taxrate, or from BTSERV's
			// division and tax box.
			if (ST is not null)
			{
				GridTemplate gTemp = null;
				qImp = new QQImport(TempQQID, Conversions.ToInteger(ST.TextComboBox2.Value), (decimal)ST.taxrate, "PartsControl", null, 0, null, v, ref gTemp);
			}
			else if (BTSERV is not null)
			{
				GridTemplate gTemp = null;
				qImp = new QQImport(TempQQID, BTSERV.CDivID, Conversions.ToDecimal(BTSERV.txtTaxRate.Value), "PartsControl", null, 0, null, v, ref gTemp);
			}

			qImp.ImpFromQQ = true;
			qImp.qqState = State;
			qImp.qqCorpDivID = cDivID;
			qImp.ImportCompleted += new QQImport.ImportCompletedHandler((_, __) => qImp_ImportCompleted());
			// With a file, the path is preloaded and OverridePriority is set one past the current
			// row count, so 5 rows give 6.
			if (sinf is not null)
			{
				qImp.AxAeEntryBox1.Text = sinf.FullName;
				qImp.OverridePriority = (short)(PartsListingGrid.Rows.Count + 1);
			}

			// A positive saved sImport value for the user preselects that entry in AxAeEntrybox8.
			if (em7User.CurrentUser.sImport > 0)
				qImp.AxAeEntrybox8.Value = em7User.CurrentUser.sImport;

			qImp.taxrate = TaxRate;
			qImp.cboPricingType.Text = "Discount From List";

			if (ST is not null)
			{
				subs.LoadDiscountTemplates(qImp.cboDiscountTemplate, "", Conversions.ToInteger(ST.TextComboBox2.Value));
				if (ST.BTLabel.GroupContractID > 0)
					qImp.cboDiscountTemplate.Value = ST.BTLabel.GroupContractID;
			}

			subs.AddV7ToolWindow(qImp, "Import BOM from Outside Source", null);
			// When an import source is selected and a path is filled in, the window is made fully
			// transparent and ValidateMe runs straight away instead of waiting for the user.
			if (qImp.AxAeEntrybox8.SelectedIndex > -1 && qImp.AxAeEntryBox1.TextLength > 0)
			{
				qImp.ParentForm.Opacity = 0d;
				qImp.ValidateMe();
			}
		}

		/// <summary>
		/// Chooses the watch folder, STSifs or Sifs, by host form. It builds two arguments,
		/// pth\blank.sif and the output file QQ followed by TempQQID and .sif, and deletes any old
		/// output file first.
		/// </summary>
		private void pMat_Click(object sender, EventArgs e)
		{
			if (ST is not null)
			{
				FileSystemWatcher1.Path = Functions.pth + "\\STSifs";
			}
			else if (BTSERV is not null)
			{
				FileSystemWatcher1.Path = Functions.pth + "\\Sifs";
			}

			var proc1 = new Process();
			var procStInfo = new ProcessStartInfo();
			string[] arr = null;
			if (ST is not null)
			{
				arr = Strings.Split(Functions.pth + "\\blank.sif%" + Functions.pth + "\\STSifs\\QQ" + TempQQID + ".sif", "%");
				if (System.IO.File.Exists(Functions.pth + "\\STSifs\\QQ" + TempQQID + ".sif"))
					System.IO.File.Delete(Functions.pth + "\\STSifs\\QQ" + TempQQID + ".sif");
			}
			else if (BTSERV is not null)
			{
				arr = Strings.Split(Functions.pth + "\\blank.sif%" + Functions.pth + "\\Sifs\\QQ" + TempQQID + ".sif", "%");
				if (System.IO.File.Exists(Functions.pth + "\\Sifs\\QQ" + TempQQID + ".sif"))
					System.IO.File.Delete(Functions.pth + "\\Sifs\\QQ" + TempQQID + ".sif");
			}

			// Deletes the file picked up by the previous import and clears sInf before a new one
			// is awaited.
			if (sInf is not null && Strings.Len(sInf.FullName) > 0)
			{
				System.IO.File.Delete(sInf.FullName);
				sInf = null;
			}

			// Subscribed again on every click. docTimed_Tick and SpecImporter remove the
			// subscription.
			FileSystemWatcher1.Created += new FileSystemEventHandler(this.FileSystemWatcher1_Created);
			procStInfo.WorkingDirectory = em7User.CurrentUser.PMPath;
			// Each argument is wrapped in quotes and separated by a space, so paths with spaces
			// reach the program intact.
			procStInfo.Arguments = "\"" + string.Join("\" \"", arr) + "\"";
			// PMVersion "5" selects ItemSpecificationV5.exe, and any other value selects
			// ItemSpecification.exe. Both are started from the user's PMPath.
			if (em7User.CurrentUser.PMVersion == "5")
			{
				procStInfo.FileName = "ItemSpecificationV5.exe";
			}
			else
			{
				procStInfo.FileName = "ItemSpecification.exe";
			}

			proc1.StartInfo = procStInfo;
			proc1.Start();
			isOnePart = true;
			Timer2.Start();
		}
		#endregion

		private void cboAPartTemplates_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return && cboAPartTemplates.SelectedIndex > -1 && cboAPartTemplates.EditValue !=null)
			{
			}
		}

		/// <summary>
		/// In Discount and MFGDisc cells, text containing "/" or "|" is kept in SpecialDiscPart.
		/// The cell is then reset to its original value and the exit is cancelled, so the cell
		/// stays in edit mode. Any other column clears SpecialDiscPart, and a null column key falls
		/// to that default.
		/// </summary>
		private void PartsListingGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
		{
			switch (PartsListingGrid.ActiveCell.Column.Key ?? "")
			{
				case "Discount":
				case "MFGDisc":
					{
						if (PartsListingGrid.ActiveCell.Text.Contains("/") | PartsListingGrid.ActiveCell.Text.Contains("|"))
						{
							SpecialDiscPart = "";
							SpecialDiscPart = PartsListingGrid.ActiveCell.Text;
							PartsListingGrid.ActiveCell.Value = PartsListingGrid.ActiveCell.OriginalValue;
							e.Cancel = true;
						}

						break;
					}

				default:
					{
						SpecialDiscPart = "";
						break;
					}
			}
		}
		/// <summary>
		/// When the control is hosted by a service ticket, data rows with a non-null POID cannot be
		/// edited.
		/// </summary>
		private void PartsListingGrid_BeforeEnterEditMode(object sender, CancelEventArgs e)
		{
			if (ST is not null && PartsListingGrid.ActiveRow is not null && PartsListingGrid.ActiveCell.Row.IsDataRow && PartsListingGrid.ActiveCell.Row.Cells["POID"].Value != DBNull.Value)
				e.Cancel = true;
		}
		private void txtAddQty_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// A button whose Tag is "Reserve" sets Reserving, and any other button clears it,
			// before AddItemQty runs.
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Button.Tag, "Reserve", false)))
			{
				Reserving = true;
			}
			else
			{
				Reserving = false;
			}

			AddItemQty();
		}
	}
}
