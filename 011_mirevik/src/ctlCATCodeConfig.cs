/*
 * A user control for maintaining CAT codes, which are rows of the MFGCodes table, one corporate
 * division at a time. The constructor places a GridTemplate grid in the left panel and picks a
 * division. Each division change reloads the division's dropdowns and the grid through
 * ReloadMFGCodes. Selecting a grid row copies that code's values into the right-hand editor and
 * sets CurrentMFGCodeID. That field decides whether Save inserts a new row before updating it, and
 * what Delete removes. The Update buttons on several combos write one field to every selected grid
 * row, then offer to carry the change into BOM items, parts and purchase order items.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Conversion;

namespace mirevik
{
	public partial class ctlCATCodeConfig : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Builds the designer layout, adds the grid host, and fills and selects the division
		/// combo. The division selection is what loads the grid, through
		/// cboCorporateDivision_SelectionChanged.
		/// </summary>
		public ctlCATCodeConfig(int corpDivID)
		{

			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// The grid host is created with no data, an empty name and no drag support;
			// ReloadMFGCodes supplies its data and GridName later.
			MFGCodeCTL = new GridTemplate(null, "", DragRecordType.None);
			MFGCodeCTL.Dock = DockStyle.Fill;
			pnlMFGCodesConfig.Controls.Add(MFGCodeCTL);
			// Assigning through the MFGCodeGrid property, not the backing field, is what attaches
			// the grid's edit and selection handlers.
			MFGCodeGrid = MFGCodeCTL.grid;
			subs.LoadCorporateDivisionsInfra(cboCorporateDivision);
			// If the list has items and nothing is selected, the first division wins and corpDivID
			// is ignored. For example, with three divisions, none selected and corpDivID = 5,
			// index 0 is chosen. corpDivID is applied only when the list is empty or something is
			// already selected, and only if it is above zero.
			if ((cboCorporateDivision.Items.Count > 0) && cboCorporateDivision.SelectedIndex == -1)
			{
				cboCorporateDivision.SelectedIndex = 0;
			}
			else if (corpDivID > 0)
			{
				cboCorporateDivision.Value = corpDivID;
			}

			// The vendor list does not depend on the division, so it is loaded once here rather
			// than on each division change.
			ddlists.LoadVendorDropDown(cboMFGCodeVendor);
		}

		/// <summary>
		/// Exposes the grid inside MFGCodeCTL. Swapping the grid moves the three handlers from the
		/// old instance to the new one, so a replaced grid never keeps calling back into this
		/// control.
		/// </summary>
		internal virtual UltraGrid MFGCodeGrid
		{
			// Synchronized locks on this instance for the getter and the setter alike.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _MFGCodeGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Detach first so a grid that is replaced, or set to null, stops raising events
				// here.
				if (_MFGCodeGrid != null)
				{
					_MFGCodeGrid.AfterEnterEditMode -= MFGCodeGrid_AfterEnterEditMode;
					_MFGCodeGrid.AfterExitEditMode -= MFGCodeGrid_AfterExitEditMode;
					_MFGCodeGrid.AfterSelectChange -= MFGCodeGrid_AfterSelectChange;
				}

				_MFGCodeGrid = value;
				// A null value leaves no grid attached and no handlers wired.
				if (_MFGCodeGrid != null)
				{
					_MFGCodeGrid.AfterEnterEditMode += MFGCodeGrid_AfterEnterEditMode;
					_MFGCodeGrid.AfterExitEditMode += MFGCodeGrid_AfterExitEditMode;
					_MFGCodeGrid.AfterSelectChange += MFGCodeGrid_AfterSelectChange;
				}
			}
		}

		/// <summary>
		/// Backing field for MFGCodeGrid; set it only through the property so the handlers stay in
		/// step.
		/// </summary>
		private UltraGrid _MFGCodeGrid;
		/// <summary>
		/// The GridTemplate that hosts the grid and fills pnlMFGCodesConfig.
		/// </summary>
		GridTemplate MFGCodeCTL;
		/// <summary>
		/// MFGCodeID of the code shown in the editor, or 0 for a new, unsaved code. Row selection
		/// and Save set it; New and Delete reset it to 0.
		/// </summary>
		private int CurrentMFGCodeID;
		/// <summary>
		/// Set from the selected row's MFGCodeAccountID when that row is in the "MGS" band, and 0
		/// for a "CAT Codes" row or a null cell.
		/// </summary>
		private int MFGCodeAccountID;
		/// <summary>
		/// Reloads the grid from MFGCodesConfigView for the selected division, sorted by code. It
		/// then makes the Manufacturer, ProductLine and HideOpts columns editable and refills the
		/// lookup combos. With no division selected it does nothing.
		/// </summary>
		public void ReloadMFGCodes()
		{
			if (cboCorporateDivision.SelectedIndex > -1)
			{
				// The division value is turned into an integer before it is put into the query
				// text.
				var dt = subs.CreateDataTable("Select * from MFGCodesConfigView where CorporateDivisionID = " + Conversions.ToInteger(cboCorporateDivision.Value) + " order by MFGCode");
				// The band key comes from the table name, so "CAT Codes" must match the band key
				// used below and in MFGCodeGrid_AfterSelectChange.
				dt.TableName = "CAT Codes";
				MFGCodeGrid.DataSource = dt;
				MFGCodeCTL.GridName = "CAT Codes Config V7";
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["Manufacturer"].CellActivation = Activation.AllowEdit;
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["Manufacturer"].CellClickAction = CellClickAction.EditAndSelectText;
				// The grid column edits through cboGridManufacturer, which the designer places off
				// to one side in Panel1. Its list is refilled below together with the panel
				// combos.
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["Manufacturer"].EditorComponent = cboGridManufacturer;
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["ProductLine"].CellActivation = Activation.AllowEdit;
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["ProductLine"].CellClickAction = CellClickAction.EditAndSelectText;
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["ProductLine"].EditorComponent = cboGridProductLine;
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["HideOpts"].CellActivation = Activation.AllowEdit;
				// HideOpts is editable but uses CellSelect, so a click selects the cell rather
				// than entering text editing.
				MFGCodeGrid.DisplayLayout.Bands["CAT Codes"].Columns["HideOpts"].CellClickAction = CellClickAction.CellSelect;
				// The panel combos and the grid editor combos get the same manufacturer and
				// product line lists.
				subs.ListManufacturers(cboManufacturer);
				subs.ListProductLines(cboProductLine);
				subs.ListManufacturers(cboGridManufacturer);
				subs.ListProductLines(cboGridProductLine);
				subs.ListVendorRef(cboVendorRef);
			}
		}

		/// <summary>
		/// Runs on every division change, including the selection made in the constructor.
		/// Category, product type and unit lists are reloaded per division, then the grid. The
		/// "also create" list is rebuilt without the current division.
		/// </summary>
		private void cboCorporateDivision_SelectionChanged(object sender, EventArgs e)
		{
			if (cboCorporateDivision.SelectedIndex > -1)
			{
				// The same three lookups feed Save's required-field checks, so they must be loaded
				// for the division before saving.
				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref cboMFGCategory, "Parts Categories");
				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref cboMFGCodeProductType, "Product Types");
				subs.LoadDropDownInfra(Conversions.ToInteger(cboCorporateDivision.Value), ref cboMFGCodeUOM, "Units of Measure");
				ReloadMFGCodes();
				subs.LoadCorporateDivisionsExcluding(cboOtherDivisions, Conversions.ToInteger(cboCorporateDivision.Value));
				// The label and checked list are hidden when no other division exists; Save skips
				// the copy step whenever the list is hidden.
				if (cboOtherDivisions.Items.Count == 0)
				{
					lblOtherDivisions.Visible = false;
					cboOtherDivisions.Visible = false;
				}
				else
				{
					lblOtherDivisions.Visible = true;
					cboOtherDivisions.Visible = true;
				}
			}
		}

		private void UltraButton8_Click(object sender, EventArgs e)
		{
			if (txtMFGCode.TextLength > 0)
			{
				if (string.IsNullOrEmpty(cboMFGCategory.Text))
				{
					Interaction.MsgBox("You must supply a parts category to create or modify a CAT Code", MsgBoxStyle.OkOnly);
				}
				else if (string.IsNullOrEmpty(cboMFGCodeProductType.Text))
				{
					Interaction.MsgBox("You must supply a Product Type to create or modify a CAT Code", MsgBoxStyle.OkOnly);
				}
				else if (string.IsNullOrEmpty(cboMFGCodeUOM.Text))
				{
					Interaction.MsgBox("You must supply a Unit of Measure to create or modify a CAT Code", MsgBoxStyle.OkOnly);
				}
				else if (cboMFGCodeVendor.SelectedIndex == -1)
				{
					Interaction.MsgBox("You must supply a Vendor to create or modify a CAT Code", MsgBoxStyle.OkOnly);
				}
				else if (string.IsNullOrEmpty(cboVendorRef.Text))
				{
					Interaction.MsgBox("You must supply a Vendor Ref to create or modify a CAT Code", MsgBoxStyle.OkOnly);
				}
				else
				{
					{
						var connection = new SqlConnection(Functions.ADONet);
						var command = new SqlCommand("", connection);
						string strSQL = "";
						connection.Open();
						if (CurrentMFGCodeID == 0)
						{
							// Duplicate check within the current division for a new code; a match
							// shows a message and closes the connection before any insert.
							command.CommandText = "select Count(MFGCodeID) from MFGCodes where MFGCode = @MFGCode and CorporateDivisionID = @CorporateDivisionID";
							command.Parameters.AddWithValue("@MFGCode", Strings.RTrim(txtMFGCode.Text));
							command.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value);
							short CheckForDuplicate = Conversions.ToShort(command.ExecuteScalar());
							if (CheckForDuplicate > 0)
							{
								Interaction.MsgBox("This CAT Code Already Exists. Please use a different CAT Code or delete the existing CAT Code first.", MsgBoxStyle.Critical, "Duplicate CAT Code");
								connection.Close();
								return;
							}

							command.Parameters.Clear();
							command.CommandText = "Insert MFGCodes(MFGCode, UserID, CorporateDivisionID) VALUES(@MFGCode, @UserID, @CorporateDivisionID); Select @@IDENTITY";
							command.Parameters.AddWithValue("@MFGCode", txtMFGCode.Text);
							command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
							command.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value);
							// From here CurrentMFGCodeID points at the new row, so the UPDATE
							// below fills in the rest of its fields.
							CurrentMFGCodeID = Conversions.ToInteger(command.ExecuteScalar());
						}

						// Clears the insert parameters so the UPDATE starts with its own set.
						command.Parameters.Clear();
						// When the discount box is empty the MFGDiscount column is left out of the
						// UPDATE and keeps its stored value. A value above 1 is read as a
						// percentage and divided by 100, so 12.5 is stored as 0.125. A value of 1
						// or less, such as 0.5, is stored as entered.
						if (!(nupMFGDisc.Value == System.DBNull.Value))
						{
							strSQL = ", MFGDiscount = @MFGDiscount";
							command.Parameters.AddWithValue("@MFGDiscount", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nupMFGDisc.Value, 1, false)), Operators.DivideObject(nupMFGDisc.Value, 100), nupMFGDisc.Value));
						}

						// The CheckState integer is written into the SQL text: 0 for Unchecked, 1
						// for Checked and 2 for Indeterminate.
						strSQL = strSQL + ", HideOpts = " + ((int)chkHideOpts.CheckState).ToString();
						// The state button on each numeric editor decides the column's fate. When
						// checked, the value is written, or DBNull if the editor holds null. When
						// unchecked, the column is set to Null whatever the box shows.
						if (((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked)
						{
							strSQL += ", CustomerDiscount = @CustomerDiscount";
							command.Parameters.AddWithValue("@CustomerDiscount", nupMFGCodeCustDisc.Value ?? System.DBNull.Value);
						}
						else
						{
							strSQL += ", CustomerDiscount = Null";
						}

						if (((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked)
						{
							strSQL += ", ProfitMargin = @ProfitMargin";
							command.Parameters.AddWithValue("@ProfitMargin", nupMFGCodeMargin.Value ?? System.DBNull.Value);
						}
						else
						{
							strSQL += ", ProfitMargin = Null";
						}

						if (((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked)
						{
							strSQL += ", Markup = @Markup";
							command.Parameters.AddWithValue("@Markup", nupMFGCodeMarkup.Value ?? System.DBNull.Value);
						}
						else
						{
							strSQL += ", Markup = Null";
						}

						// Example of the text built so far: discount 12.5, hide options checked,
						// customer discount switched on, margin and markup switched off. This
						// gives ", MFGDiscount = @MFGDiscount, HideOpts = 1, CustomerDiscount =
						// @CustomerDiscount, ProfitMargin = Null, Markup = Null, AutoGroupContract
						// = 0". Each clause starts with a comma because it is appended after
						// CompanyID.
						strSQL += ", AutoGroupContract = 0";
						command.CommandText = "Update MFGCodes set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, VendorRef = @VendorRef, CompanyID = @CompanyID" + strSQL + " where MFGCodeID = @MFGCodeID";
						command.Parameters.AddWithValue("@UOM", cboMFGCodeUOM.Text);
						command.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Text);
						command.Parameters.AddWithValue("@ProductLine", cboProductLine.Text);
						command.Parameters.AddWithValue("@ProductType", cboMFGCodeProductType.Text);
						command.Parameters.AddWithValue("@PartsCategory", cboMFGCategory.Text);
						command.Parameters.AddWithValue("@VendorRef", cboVendorRef.Text);
						// CompanyID receives the vendor combo's value, the same value that row
						// selection fills from the view's VendorID.
						command.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value);
						command.Parameters.AddWithValue("@MFGCodeID", CurrentMFGCodeID);
						command.ExecuteNonQuery();
						// Existing BOM items are updated by code text alone, and only when the box
						// reads as checked; unchecking here leaves BOM items as they were.
						if (chkHideOpts.Checked)
						{
							command.Parameters.Clear();
							command.CommandText = "Update ProjectBOMItems set HideOptions = " + ((int)chkHideOpts.CheckState).ToString() + " where  MFGCode = @MFGCode";
							command.Parameters.AddWithValue("@MFGCode", txtMFGCode.Text);
							command.ExecuteNonQuery();
						}

						// Copies the code into each checked division. Divisions that already have
						// this code text are skipped and left unchanged.
						if (cboOtherDivisions.Visible && cboOtherDivisions.CheckedItems.Count > 0)
						{
							// With CheckedItems as the editor's value source, Value holds the
							// checked items' values; these are the division IDs used below.
							var otherDivisions = (List<object>)cboOtherDivisions.Value;
							// The loop bound comes from the value list's checked items, which must
							// line up with the entries of otherDivisions.
							short io = (short)(cboOtherDivisions.ValueList.CheckedItems.Count - 1);
							for (var i = 0; i <= io; i++)
							{
								command.Parameters.Clear();
								command.CommandText = "select Count(MFGCodeID) from MFGCodes where MFGCode = @MFGCode and CorporateDivisionID = @CorporateDivisionID";
								command.Parameters.AddWithValue("@MFGCode", Strings.RTrim(txtMFGCode.Text));
								command.Parameters.AddWithValue("@CorporateDivisionID", otherDivisions[i]);
								short CheckForDuplicate = Conversions.ToShort(command.ExecuteScalar());
								if (CheckForDuplicate == 0)
								{
									command.Parameters.Clear();
									command.CommandText = "Insert MFGCodes(MFGCode, UserID, CorporateDivisionID) VALUES(@MFGCode, @UserID, @CorporateDivisionID); Select @@IDENTITY";
									command.Parameters.AddWithValue("@MFGCode", txtMFGCode.Text);
									command.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
									command.Parameters.AddWithValue("@CorporateDivisionID", otherDivisions[i]);
									// CurrentMFGCodeID is overwritten with each copy's ID so the
									// UPDATE below targets the copy. The New button click after
									// the loop sets it back to 0.
									CurrentMFGCodeID = Conversions.ToInteger(command.ExecuteScalar());
									command.Parameters.Clear();
									// strSQL is reset for each copy, then rebuilt with the same
									// rules and values as the main row.
									strSQL = "";
									if (!(nupMFGDisc.Value == System.DBNull.Value))
									{
										strSQL = ", MFGDiscount = @MFGDiscount";
										command.Parameters.AddWithValue("@MFGDiscount", Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(nupMFGDisc.Value, 1, false)), Operators.DivideObject(nupMFGDisc.Value, 100), nupMFGDisc.Value));
									}

									strSQL = strSQL + ", HideOpts = " + ((int)chkHideOpts.CheckState).ToString();
									if (((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked)
									{
										strSQL += ", CustomerDiscount = @CustomerDiscount";
										command.Parameters.AddWithValue("@CustomerDiscount", nupMFGCodeCustDisc.Value ?? System.DBNull.Value);
									}
									else
									{
										strSQL += ", CustomerDiscount = Null";
									}

									if (((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked)
									{
										strSQL += ", ProfitMargin = @ProfitMargin";
										command.Parameters.AddWithValue("@ProfitMargin", nupMFGCodeMargin.Value ?? System.DBNull.Value);
									}
									else
									{
										strSQL += ", ProfitMargin = Null";
									}

									if (((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked)
									{
										strSQL += ", Markup = @Markup";
										command.Parameters.AddWithValue("@Markup", nupMFGCodeMarkup.Value ?? System.DBNull.Value);
									}
									else
									{
										strSQL += ", Markup = Null";
									}

									strSQL += ", AutoGroupContract = 0";
									command.CommandText = "Update MFGCodes set UOM = @UOM, Manufacturer = @Manufacturer, ProductLine = @ProductLine, ProductType = @ProductType, PartsCategory = @PartsCategory, VendorRef = @VendorRef, CompanyID = @CompanyID" + strSQL + " where MFGCodeID = @MFGCodeID";
									command.Parameters.AddWithValue("@UOM", cboMFGCodeUOM.Text);
									command.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Text);
									command.Parameters.AddWithValue("@ProductLine", cboProductLine.Text);
									command.Parameters.AddWithValue("@ProductType", cboMFGCodeProductType.Text);
									command.Parameters.AddWithValue("@PartsCategory", cboMFGCategory.Text);
									command.Parameters.AddWithValue("@VendorRef", cboVendorRef.Text);
									command.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value);
									command.Parameters.AddWithValue("@MFGCodeID", CurrentMFGCodeID);
									command.ExecuteNonQuery();
								}
							}
						}

						// The connection is closed only on this path and on the duplicate return
						// above; an exception thrown by a query leaves it open.
						connection.Close();
					}

					// Clicking New clears CurrentMFGCodeID and the code text, so the next Save
					// creates a new code rather than updating this one.
					UltraButton2.PerformClick();
					ReloadMFGCodes();
				}
			}
		}

		/// <summary>
		/// New. Only the ID and the code text are cleared; the other editor fields keep their
		/// values as a template for the next code.
		/// </summary>
		private void UltraButton2_Click(object sender, EventArgs e)
		{
			CurrentMFGCodeID = 0;
			txtMFGCode.Text = "";
		}

		/// <summary>
		/// Delete. Acts only when a code is loaded (ID above 0). It hands a DELETE for that ID to
		/// subs.PerformUpdateQry, reloads the grid and then resets the editor as New does.
		/// </summary>
		private void UltraButton3_Click(object sender, EventArgs e)
		{
			if (CurrentMFGCodeID > 0)
			{
				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = "Delete from MFGCodes where MFGCodeID = " + CurrentMFGCodeID.ToString();
				subs.PerformUpdateQry(cmd);
				ReloadMFGCodes();
				CurrentMFGCodeID = 0;
				txtMFGCode.Text = "";
			}
		}

		/// <summary>
		/// AfterCellUpdate is subscribed only between entering and leaving edit mode. This way only
		/// user edits in the grid reach the database, not other cell changes.
		/// </summary>
		private void MFGCodeGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			this.MFGCodeGrid.AfterCellUpdate += MFGCodeGrid_AfterCellUpdate;
		}

		private void MFGCodeGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			this.MFGCodeGrid.AfterCellUpdate -= MFGCodeGrid_AfterCellUpdate;
		}

		/// <summary>
		/// Writes a single edited grid cell back to MFGCodes for that row's MFGCodeID. Columns
		/// other than ProductLine, Manufacturer and HideOpts, and a null column key, fall through
		/// with no write.
		/// </summary>
		private void MFGCodeGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			switch (e.Cell.Column.Key ?? "")
			{
				case "ProductLine":
					{
						SqlCommand cmd = new SqlCommand();
						cmd.CommandText = "Update MFGCodes set ProductLine = @ProductLine where MFGCodeID = @MFGCodeID";
						// Product line and manufacturer are stored as the cell's text.
						cmd.Parameters.AddWithValue("@ProductLine", e.Cell.Value.ToString());
						cmd.Parameters.AddWithValue("@MFGCodeID", e.Cell.Row.Cells["MFGCodeID"].Value);
						subs.PerformUpdateQry(cmd);
						break;
					}

				case "Manufacturer":
					{
						SqlCommand cmd = new SqlCommand();
						cmd.CommandText = "Update MFGCodes set Manufacturer = @Manufacturer where MFGCodeID = @MFGCodeID";
						cmd.Parameters.AddWithValue("@Manufacturer", e.Cell.Value.ToString());
						cmd.Parameters.AddWithValue("@MFGCodeID", e.Cell.Row.Cells["MFGCodeID"].Value);
						subs.PerformUpdateQry(cmd);
						break;
					}

				case "HideOpts":
					{
						SqlCommand cmd = new SqlCommand();
						cmd.CommandText = "Update MFGCodes set HideOpts = @HideOpts where MFGCodeID = @MFGCodeID";
						// A null HideOpts cell is written as DBNull.
						cmd.Parameters.AddWithValue("@HideOpts", e.Cell.Value ?? System.DBNull.Value);
						cmd.Parameters.AddWithValue("@MFGCodeID", e.Cell.Row.Cells["MFGCodeID"].Value);
						subs.PerformUpdateQry(cmd);
						break;
					}
			}
		}

		/// <summary>
		/// The selected "MGS" band row, or null after a "CAT Codes" row is loaded.
		/// </summary>
		UltraGridRow currentMFGAccountRow;
		/// <summary>
		/// Loads the first selected row into the editor, reading fresh values from
		/// MFGCodesConfigView rather than from the grid cells. Non-data rows at the top of the
		/// selection are ignored. The active row's band decides where the MFGCodeID comes from.
		/// </summary>
		private void MFGCodeGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (MFGCodeGrid.Selected.Rows.Count > 0)
			{
				if (!MFGCodeGrid.Selected.Rows[0].IsDataRow)
				{
					return;
				}

				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);
				cn.Open();
				if (MFGCodeGrid.ActiveRow.Band.Key == "CAT Codes")
				{
					cmd.CommandText = "Select * from MFGCodesConfigView where MFGCodeID = @MFGCodeID";
					cmd.Parameters.AddWithValue("@MFGCodeID", MFGCodeGrid.Selected.Rows[0].Cells["MFGCodeID"].Value);
					SqlDataReader dr = cmd.ExecuteReader();
					// No matching row leaves the editor as it was, though the reader is still
					// closed below.
					if (dr.Read())
					{
						CurrentMFGCodeID = Conversions.ToInteger(dr["MFGCodeID"]);
						cboMFGCodeVendor.Value = dr["VendorID"];
						txtMFGCode.Text = Conversions.ToString(dr["MFGCode"]);
						cboMFGCodeUOM.Text = dr["UOM"] + "";
						if (!(dr["HideOpts"] == System.DBNull.Value))
						{
							// A stored 0, 1 or 2 maps straight onto Unchecked, Checked or
							// Indeterminate.
							chkHideOpts.CheckState = (CheckState)Conversions.ToInteger(dr["HideOpts"]);
						}
						else
						{
							chkHideOpts.CheckState = CheckState.Unchecked;
						}

						cboMFGCodeProductType.Text = dr["ProductType"] + "";
						cboMFGCategory.Text = dr["PartsCategory"] + "";
						cboProductLine.Text = dr["ProductLine"] + "";
						cboManufacturer.Text = dr["Manufacturer"] + "";
						// Stored fractions are shown as percentages: 0.125 becomes 12.5. Save
						// divides values above 1 by 100 again.
						nupMFGDisc.Value = Operators.MultiplyObject(dr["MFGDiscount"], 100);
						cboVendorRef.Value = dr["VendorRef"] + "";
						currentMFGAccountRow = null;
						// Margin, customer discount and markup each set both the number and its
						// state button. A stored null shows an empty box with the button off, so a
						// later Save writes Null again unless the user turns the button on.
						if (!(dr["ProfitMargin"] == System.DBNull.Value))
						{
							nupMFGCodeMargin.Value = Operators.MultiplyObject(dr["ProfitMargin"], 100);
							((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = true;
						}
						else
						{
							nupMFGCodeMargin.Value = System.DBNull.Value;
							((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = false;
						}

						if (!(dr["CustomerDiscount"] == System.DBNull.Value))
						{
							nupMFGCodeCustDisc.Value = Operators.MultiplyObject(dr["CustomerDiscount"], 100);
							((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = true;
						}
						else
						{
							nupMFGCodeCustDisc.Value = System.DBNull.Value;
							((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = false;
						}

						if (!(dr["Markup"] == System.DBNull.Value))
						{
							nupMFGCodeMarkup.Value = Operators.MultiplyObject(dr["Markup"], 100);
							((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = true;
						}
						else
						{
							nupMFGCodeMarkup.Value = System.DBNull.Value;
							((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = false;
						}
					}

					dr.Close();
					// A top-level code has no account, so the account ID is reset.
					MFGCodeAccountID = 0;
				}
				else if (MFGCodeGrid.ActiveRow.Band.Key == "MGS")
				{
					cmd.CommandText = "Select * from MFGCodesConfigView where MFGCodeID = @MFGCodeID";
					cmd.Parameters.AddWithValue("@MFGCodeID", MFGCodeGrid.Selected.Rows[0].ParentRow.Cells["MFGCodeID"].Value);
					SqlDataReader dr = cmd.ExecuteReader();
					if (dr.Read())
					{
						CurrentMFGCodeID = Conversions.ToInteger(dr["MFGCodeID"]);
						cboMFGCodeVendor.Value = dr["VendorID"];
						txtMFGCode.Text = Conversions.ToString(dr["MFGCode"]);
						cboMFGCodeUOM.Text = dr["UOM"] + "";
						cboMFGCodeProductType.Text = dr["ProductType"] + "";
						cboMFGCategory.Text = dr["PartsCategory"] + "";
						nupMFGDisc.Value = Operators.MultiplyObject(dr["MFGDiscount"], 100);
						if (!(dr["HideOpts"] == System.DBNull.Value))
						{
							chkHideOpts.CheckState = (CheckState)Conversions.ToInteger(dr["HideOpts"]);
						}
						else
						{
							chkHideOpts.CheckState = CheckState.Unchecked;
						}

						cboVendorRef.Value = dr["VendorRef"] + "";
						if (!(dr["ProfitMargin"] == System.DBNull.Value))
						{
							nupMFGCodeMargin.Value = Operators.MultiplyObject(dr["ProfitMargin"], 100);
							((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = true;
						}
						else
						{
							nupMFGCodeMargin.Value = System.DBNull.Value;
							((StateEditorButton)nupMFGCodeMargin.ButtonsRight[0]).Checked = false;
						}

						if (!(dr["CustomerDiscount"] == System.DBNull.Value))
						{
							nupMFGCodeCustDisc.Value = Operators.MultiplyObject(dr["CustomerDiscount"], 100);
							((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = true;
						}
						else
						{
							nupMFGCodeCustDisc.Value = System.DBNull.Value;
							((StateEditorButton)nupMFGCodeCustDisc.ButtonsRight[0]).Checked = false;
						}

						if (!(dr["Markup"] == System.DBNull.Value))
						{
							nupMFGCodeMarkup.Value = Operators.MultiplyObject(dr["Markup"], 100);
							((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = true;
						}
						else
						{
							nupMFGCodeMarkup.Value = System.DBNull.Value;
							((StateEditorButton)nupMFGCodeMarkup.ButtonsRight[0]).Checked = false;
						}
					}

					dr.Close();
					// Keeps the child row and its MFGCodeAccountID, with 0 standing in for a null
					// cell.
					currentMFGAccountRow = MFGCodeGrid.Selected.Rows[0];
					if (!(MFGCodeGrid.Selected.Rows[0].Cells["MFGCodeAccountID"].Value == System.DBNull.Value))
					{
						MFGCodeAccountID = Conversions.ToInteger(MFGCodeGrid.Selected.Rows[0].Cells["MFGCodeAccountID"].Value);
					}
					else
					{
						MFGCodeAccountID = 0;
					}
				}

				// The connection is closed only after both branches; a band other than the two
				// above opens and closes it without a query.
				cn.Close();
			}
		}

		/// <summary>
		/// Opens a new ImportMFGCodes instance through subs.AddV7ToolWindow under the title "Import
		/// CAT Codes".
		/// </summary>
		private void btnImport_Click(object sender, EventArgs e)
		{
			var f = new ImportMFGCodes();
			subs.AddV7ToolWindow(f, "Import CAT Codes", null);
		}

		/// <summary>
		/// Checks the typed code when focus leaves the box. Three or more characters are checked
		/// against the reserved "NO MC CODE", compared in upper case. Anything else is counted
		/// within the current division, and a match refocuses and selects the text. One or two
		/// visible characters give the length message, for example "AB". An empty or all-space box
		/// gives no message.
		/// </summary>
		private void txtMFGCode_Leave(object sender, EventArgs e)
		{
			if (txtMFGCode.TextLength > 2)
			{
				if (txtMFGCode.Text.ToUpper() == "NO MC CODE")
				{
					Interaction.MsgBox("No MC Code is not a valid CAT Code. Please try again", MsgBoxStyle.OkOnly);
				}
				else
				{
					SqlConnection cn = new SqlConnection(Functions.ADONet);
					SqlCommand cmd = new SqlCommand("", cn);
					cn.Open();
					cmd.CommandText = "Select Count(MFGCodeID) from MFGCodes where MFGCode = @MFGCode and corporateDivisionID = @CorporateDivisionID";
					cmd.Parameters.AddWithValue("@MFGCode", txtMFGCode.Text);
					// A null division is sent as DBNull, and a comparison with NULL matches no
					// rows, so the count is 0.
					cmd.Parameters.AddWithValue("@CorporateDivisionID", cboCorporateDivision.Value ?? System.DBNull.Value);
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cmd.ExecuteScalar(), 0, false)))
					{
						Interaction.MsgBox("This MFGCode already exists. You may not duplicate CAT Codes, even for different vendors", MsgBoxStyle.OkOnly);
						txtMFGCode.Focus();
						txtMFGCode.SelectAll();
					}

					cn.Close();
				}
			}
			else if (Operators.CompareString(txtMFGCode.Text.Trim(), "", false) > 0)
			{
				Interaction.MsgBox("CAT Codes Must Be at Least 3 Characters", MsgBoxStyle.OkOnly);
			}
		}

		/// <summary>
		/// Sets the product type on every selected data row in one statement. It can then go on to
		/// BOM items, and after that to parts and purchase order items. The button key must be
		/// "Update", rows must be selected, and the combo must have a list item whose value
		/// compares above "".
		/// </summary>
		private void cboMFGCodeProductType_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (((string)e.Button.Key ?? "") == ((string)"Update"))
			{
				if (MFGCodeGrid.Selected.Rows.Count > 0)
				{
					if (cboMFGCodeProductType.SelectedIndex > -1)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboMFGCodeProductType.Value, "", false)))
						{
							SqlConnection cn = new SqlConnection(Functions.ADONet);
							string MFGCodeIDs = null;
							SqlCommand cmd = new SqlCommand("", cn);
							cn.Open();
							foreach (UltraGridRow r in MFGCodeGrid.Selected.Rows)
							{
								if (r.IsDataRow)
								{
									// Builds an ID list from the selected rows: for rows 12 and 40
									// it grows to "12,40,", and the trailing comma is trimmed
									// below to "12,40".
									MFGCodeIDs = MFGCodeIDs + Conversions.ToInteger(r.Cells["MFGCodeID"].Value) + ",";
									// Entries for the same code in Functions.ImportMFGHash get the
									// new product type too.
									if (Functions.ImportMFGHash.ContainsKey(r.Cells["MFGCode"].Value))
									{
										MFGCodeType mfgCode = (MFGCodeType)Functions.ImportMFGHash[r.Cells["MFGCode"].Value];
										mfgCode.ProductType = cboMFGCodeProductType.Text;
									}
								}
							}

							if (Operators.CompareString(MFGCodeIDs, "", false) > 0)
							{
								MFGCodeIDs = MFGCodeIDs.TrimEnd(new[] { ',' });
							}

							// The parameter is added once and reused by every later command in
							// this handler, because the collection is never cleared.
							cmd.Parameters.AddWithValue("@ProductType", cboMFGCodeProductType.Value.ToString());
							cmd.CommandText = "Update MFGCodes set ProductType = @ProductType where MFGCodeID in (" + MFGCodeIDs + ")";
							cmd.ExecuteNonQuery();
							if (Interaction.MsgBox("All selected items have been updated to the new product type.\r\n\r\nWould you also like to update all bill of materials items with the selected CAT Codes to this Product Type?", MsgBoxStyle.YesNo, "Update BOM Items") == MsgBoxResult.Yes)
							{
								// BOM items are matched by code text through a subquery, so every
								// item carrying one of these codes changes, whatever its division.
								cmd.CommandText = "Update ProjectBOMItems set ProductType = @ProductType where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
								cmd.ExecuteNonQuery();
								if (Interaction.MsgBox("All BOM Items have been update to the new product type, would you also like to update the parts in your Master Part Listing?", MsgBoxStyle.YesNo, "Update Master Part Listing?") == MsgBoxResult.Yes)
								{
									// Answering yes here updates both Parts and
									// ProjectPurchaseOrderItems before the confirmation message.
									cmd.CommandText = "Update Parts set ProductType = @ProductType where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
									cmd.ExecuteNonQuery();
									cmd.CommandText = "Update ProjectPurchaseOrderItems set ProductType = @ProductType where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
									cmd.ExecuteNonQuery();
									Interaction.MsgBox("Master Part Listing and Purchase Order Items Updated", MsgBoxStyle.OkOnly);
								}
							}

							cn.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for the product line. The optional follow-up goes only to Parts; BOM items
		/// are not offered.
		/// </summary>
		private void cboProductLine_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (((string)e.Button.Key ?? "") == ((string)"Update"))
			{
				if (MFGCodeGrid.Selected.Rows.Count > 0)
				{
					if (cboProductLine.SelectedIndex > -1)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboProductLine.Value, "", false)))
						{
							SqlConnection cn = new SqlConnection(Functions.ADONet);
							string MFGCodeIDs = null;
							SqlCommand cmd = new SqlCommand("", cn);
							cn.Open();
							foreach (UltraGridRow r in MFGCodeGrid.Selected.Rows)
							{
								if (r.IsDataRow)
								{
									MFGCodeIDs = MFGCodeIDs + Conversions.ToInteger(r.Cells["MFGCodeID"].Value) + ",";
									// Entries for the same code in Functions.ImportMFGHash get the
									// new product line.
									if (Functions.ImportMFGHash.ContainsKey(r.Cells["MFGCode"].Value))
									{
										MFGCodeType mfgCode = (MFGCodeType)Functions.ImportMFGHash[r.Cells["MFGCode"].Value];
										mfgCode.ProductLine = cboProductLine.Text;
									}
								}
							}

							if (Operators.CompareString(MFGCodeIDs, "", false) > 0)
							{
								MFGCodeIDs = MFGCodeIDs.TrimEnd(new[] { ',' });
							}

							// The value stored is the combo's Value as text; ImportMFGHash entries
							// above got its display Text.
							cmd.Parameters.AddWithValue("@ProductLine", cboProductLine.Value.ToString());
							cmd.CommandText = "Update MFGCodes set ProductLine = @ProductLine where MFGCodeID in (" + MFGCodeIDs + ")";
							cmd.ExecuteNonQuery();
							Interaction.MsgBox("");
							if (Interaction.MsgBox("All selected items have been updated to the new product line\r\n\r\nWould you also like to update all Parts in your Master Part Listing with the selected CAT Codes to this Product Line?", MsgBoxStyle.YesNo, "Update Master Part Listing") == MsgBoxResult.Yes)
							{
								cmd.CommandText = "Update Parts set ProductLine = @ProductLine where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
								cmd.ExecuteNonQuery();
							}

							cn.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for the manufacturer, with a single optional follow-up to Parts.
		/// </summary>
		private void cboManufacturer_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (((string)e.Button.Key ?? "") == ((string)"Update"))
			{
				if (MFGCodeGrid.Selected.Rows.Count > 0)
				{
					if (cboManufacturer.SelectedIndex > -1)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboManufacturer.Value, "", false)))
						{
							SqlConnection cn = new SqlConnection(Functions.ADONet);
							string MFGCodeIDs = null;
							SqlCommand cmd = new SqlCommand("", cn);
							cn.Open();
							foreach (UltraGridRow r in MFGCodeGrid.Selected.Rows)
							{
								if (r.IsDataRow)
								{
									MFGCodeIDs = MFGCodeIDs + Conversions.ToInteger(r.Cells["MFGCodeID"].Value) + ",";
									if (Functions.ImportMFGHash.ContainsKey(r.Cells["MFGCode"].Value))
									{
										MFGCodeType mfgCode = (MFGCodeType)Functions.ImportMFGHash[r.Cells["MFGCode"].Value];
										mfgCode.Manufacturer = cboManufacturer.Text;
									}
								}
							}

							if (Operators.CompareString(MFGCodeIDs, "", false) > 0)
							{
								MFGCodeIDs = MFGCodeIDs.TrimEnd(new[] { ',' });
							}

							cmd.Parameters.AddWithValue("@Manufacturer", cboManufacturer.Value.ToString());
							cmd.CommandText = "Update MFGCodes set Manufacturer = @Manufacturer where MFGCodeID in (" + MFGCodeIDs + ")";
							cmd.ExecuteNonQuery();
							Interaction.MsgBox("");
							if (Interaction.MsgBox("All selected items have been updated to the new Manufacturer\r\n\r\nWould you also like to update all Parts in your Master Part Listing with the selected CAT Codes to this Manufacturer?", MsgBoxStyle.YesNo, "Update Master Part Listing") == MsgBoxResult.Yes)
							{
								cmd.CommandText = "Update Parts set Manufacturer = @Manufacturer where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
								cmd.ExecuteNonQuery();
							}

							cn.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for the parts category, with BOM items and then Parts offered in turn.
		/// Purchase order items are not changed.
		/// </summary>
		private void cboMFGCategory_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (((string)e.Button.Key ?? "") == ((string)"Update"))
			{
				if (MFGCodeGrid.Selected.Rows.Count > 0)
				{
					if (cboMFGCategory.SelectedIndex > -1)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboMFGCategory.Value, "", false)))
						{
							SqlConnection cn = new SqlConnection(Functions.ADONet);
							string MFGCodeIDs = null;
							SqlCommand cmd = new SqlCommand("", cn);
							cn.Open();
							foreach (UltraGridRow r in MFGCodeGrid.Selected.Rows)
							{
								if (r.IsDataRow)
								{
									MFGCodeIDs = MFGCodeIDs + Conversions.ToInteger(r.Cells["MFGCodeID"].Value) + ",";
									if (Functions.ImportMFGHash.ContainsKey(r.Cells["MFGCode"].Value))
									{
										MFGCodeType mfgCode = (MFGCodeType)Functions.ImportMFGHash[r.Cells["MFGCode"].Value];
										mfgCode.PartsCategory = cboMFGCategory.Text;
									}
								}
							}

							if (Operators.CompareString(MFGCodeIDs, "", false) > 0)
							{
								MFGCodeIDs = MFGCodeIDs.TrimEnd(new[] { ',' });
							}

							cmd.Parameters.AddWithValue("@PartsCategory", cboMFGCategory.Value.ToString());
							cmd.CommandText = "Update MFGCodes set PartsCategory = @PartsCategory where MFGCodeID in (" + MFGCodeIDs + ")";
							cmd.ExecuteNonQuery();
							if (Interaction.MsgBox("All selected items have been updated to the new Parts Category.\r\n\r\nWould you also like to update all bill of materials items with the selected CAT Codes to this Parts Category?", MsgBoxStyle.YesNo, "Update BOM Items") == MsgBoxResult.Yes)
							{
								cmd.CommandText = "Update ProjectBOMItems set PartsCategory = @PartsCategory where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
								cmd.ExecuteNonQuery();
								if (Interaction.MsgBox("All BOM Items have been update to the new Parts Category, would you also like to update the parts in your Master Part Listing?", MsgBoxStyle.YesNo, "Update Master Part Listing?") == MsgBoxResult.Yes)
								{
									cmd.CommandText = "Update Parts set PartsCategory = @PartsCategory where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
									cmd.ExecuteNonQuery();
									Interaction.MsgBox("Master Part Listing Updated", MsgBoxStyle.OkOnly);
								}
							}

							cn.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for the vendor. The combo value must compare above 0 rather than above an
		/// empty string. The ImportMFGHash entries receive both the vendor ID and the vendor name.
		/// </summary>
		private void cboMFGCodeVendor_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (((string)e.Button.Key ?? "") == ((string)"Update"))
			{
				if (MFGCodeGrid.Selected.Rows.Count > 0)
				{
					if (cboMFGCodeVendor.SelectedIndex > -1)
					{
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(cboMFGCodeVendor.Value, 0, false)))
						{
							SqlConnection cn = new SqlConnection(Functions.ADONet);
							string MFGCodeIDs = null;
							SqlCommand cmd = new SqlCommand("", cn);
							cn.Open();
							foreach (UltraGridRow r in MFGCodeGrid.Selected.Rows)
							{
								if (r.IsDataRow)
								{
									MFGCodeIDs = MFGCodeIDs + Conversions.ToInteger(r.Cells["MFGCodeID"].Value) + ",";
									if (Functions.ImportMFGHash.ContainsKey(r.Cells["MFGCode"].Value))
									{
										MFGCodeType mfgCode = (MFGCodeType)Functions.ImportMFGHash[r.Cells["MFGCode"].Value];
										mfgCode.VendorID = Conversions.ToInteger(cboMFGCodeVendor.Value);
										mfgCode.VendorName = cboMFGCodeVendor.Text;
									}
								}
							}

							if (Operators.CompareString(MFGCodeIDs, "", false) > 0)
							{
								MFGCodeIDs = MFGCodeIDs.TrimEnd(new[] { ',' });
							}

							// The vendor ID is written to CompanyID in MFGCodes, then in
							// ProjectBOMItems and Parts if the user agrees at each prompt.
							cmd.Parameters.AddWithValue("@CompanyID", cboMFGCodeVendor.Value);
							cmd.CommandText = "Update MFGCodes set CompanyID = @CompanyID where MFGCodeID in (" + MFGCodeIDs + ")";
							cmd.ExecuteNonQuery();
							if (Interaction.MsgBox("All selected items have been updated to the new Vendor.\r\n\r\nWould you also like to update all bill of materials items with the selected CAT Codes to this Vendor?", MsgBoxStyle.YesNo, "Update BOM Items") == MsgBoxResult.Yes)
							{
								cmd.CommandText = "Update ProjectBOMItems set CompanyID = @CompanyID where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
								cmd.ExecuteNonQuery();
								if (Interaction.MsgBox("All BOM Items have been update to the new Vendor, would you also like to update the parts in your Master Part Listing?", MsgBoxStyle.YesNo, "Update Master Part Listing?") == MsgBoxResult.Yes)
								{
									cmd.CommandText = "Update Parts set CompanyID = @CompanyID where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
									cmd.ExecuteNonQuery();
									Interaction.MsgBox("Master Part Listing Updated", MsgBoxStyle.OkOnly);
								}
							}

							cn.Close();
						}
					}
				}
			}
		}

		/// <summary>
		/// Same pattern for the vendor reference, but it checks only for non-empty text, with no
		/// list selection. The follow-ups go through BOM items, Parts and finally purchase order
		/// items, each asked separately.
		/// </summary>
		private void cboVendorRef_EditorButtonClick(object sender, EditorButtonEventArgs e)
		{
			if (((string)e.Button.Key ?? "") == ((string)"Update"))
			{
				if (MFGCodeGrid.Selected.Rows.Count > 0)
				{
					if (Operators.CompareString(cboVendorRef.Text, "", false) > 0)
					{
						SqlConnection cn = new SqlConnection(Functions.ADONet);
						string MFGCodeIDs = null;
						SqlCommand cmd = new SqlCommand("", cn);
						cn.Open();
						foreach (UltraGridRow r in MFGCodeGrid.Selected.Rows)
						{
							if (r.IsDataRow)
							{
								MFGCodeIDs = MFGCodeIDs + Conversions.ToInteger(r.Cells["MFGCodeID"].Value) + ",";
								if (Functions.ImportMFGHash.ContainsKey(r.Cells["MFGCode"].Value))
								{
									MFGCodeType mfgCode = (MFGCodeType)Functions.ImportMFGHash[r.Cells["MFGCode"].Value];
									mfgCode.VendorRef = cboVendorRef.Text;
								}
							}
						}

						if (Operators.CompareString(MFGCodeIDs, "", false) > 0)
						{
							MFGCodeIDs = MFGCodeIDs.TrimEnd(new[] { ',' });
						}

						cmd.Parameters.AddWithValue("@VendorRef", cboVendorRef.Text);
						cmd.CommandText = "Update MFGCodes set VendorRef = @VendorRef where MFGCodeID in (" + MFGCodeIDs + ")";
						cmd.ExecuteNonQuery();
						if (Interaction.MsgBox("All selected items have been updated to the new VendorRef.\r\n\r\nWould you also like to update all bill of materials items with the selected CAT Codes to this VendorRef?", MsgBoxStyle.YesNo, "Update BOM Items") == MsgBoxResult.Yes)
						{
							cmd.CommandText = "Update ProjectBOMItems set VendorRef = @VendorRef where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
							cmd.ExecuteNonQuery();
							if (Interaction.MsgBox("All BOM Items have been update to the new VendorRef, would you also like to update the parts in your Master Part Listing?", MsgBoxStyle.YesNo, "Update Master Part Listing?") == MsgBoxResult.Yes)
							{
								cmd.CommandText = "Update Parts set VendorRef = @VendorRef where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
								cmd.ExecuteNonQuery();
								// This last step rewrites VendorRef on past purchase order items
								// as well, as its prompt warns.
								if (Interaction.MsgBox("Master Part Listing Updated to new VendorRef. Would you like to update all Purchase Order Items with the selected CAT Codes to update to the new VendorRef? This will change all historical items", MsgBoxStyle.YesNo, "Update Purchase Order Items") == MsgBoxResult.Yes)
								{
									cmd.CommandText = "Update ProjectPurchaseOrderItems set VendorRef = @VendorRef where MFGCode in (Select MFGCode From MFGCodes where MFGCodeID in (" + MFGCodeIDs + "))";
									cmd.ExecuteNonQuery();
								}
							}
						}

						cn.Close();
					}
				}
			}
		}

		/// <summary>
		/// Attached to the splitter's Click event in the designer; the body is empty, so a click
		/// changes nothing here.
		/// </summary>
		private void UltraSplitter1_Click(object sender, EventArgs e)
		{
		}
	}
}
