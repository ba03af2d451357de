/*
 * Event handlers for the QQImport control. When an import definition is picked, they set up the
 * file dialog and the settings panel. They also refresh dependent lists and labels, and save edits
 * from the auto-part template grid. AxAeEntryBox8_Change takes the format name after the '!' in
 * the selection and uses it to set the SSPrice dialog title and filter and ChooseFileType. It then
 * copies any saved row from ImportDefinitionSettings into the panel's controls and finally calls
 * LoadFiles. Functions.ResetQQImport is set when the definition or file changes while parts are
 * held. AfterEnterEditMode attaches the grid's AfterCellUpdate handler and AfterExitEditMode
 * detaches it, then rebuilds Functions.ChosenTemplates and the user's saved ChosenTemplates list
 * from the "Use" column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public partial class QQImport : UserControl
	{
		/// <summary>
		/// Runs on every change of the definition box, including clearing it; only a real selection
		/// (index above -1) reaches the lookups and the LoadFiles call.
		/// </summary>
		private void AxAeEntryBox8_Change(object sender, EventArgs e)
		{
			// Restores the neutral state first: paste hidden, the .sif-only checkboxes disabled,
			// the file box and Button1 enabled. The branches below only turn on what their format
			// needs.
			this.OldAXAeentrybox8Text = "";
			this.btnPaste.Visible = false;
			this.chkOptionGroup.Enabled = false;
			this.chkCombineMCCG.Enabled = false;
			this.chkCombineMCGC.Enabled = false;
			this.AxAeEntryBox1.Enabled = true;
			this.Button1.Enabled = true;
			Functions.ResetQQImport = true;
			this.chkPreview.Visible = false;
			if (this.AxAeEntrybox8.SelectedIndex > -1)
			{
				if (this.HoldAllParts.Count > 0)
				{
					Functions.ResetQQImport = true;
				}
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlComm = new SqlCommand("", sqlConnection);
				// Keeps the trimmed text after the first '!'; for example "Vendor ! .sif File"
				// gives ".sif File". Text without a '!' makes the [1] index throw.
				this.OldAXAeentrybox8Text = this.AxAeEntrybox8.Text.Split(new char[]{'!'})[1].Trim();
				this.chkOptionGroup.Enabled = false;
				switch (this.OldAXAeentrybox8Text)
				{
					// Pasted input needs no file, so the file box and Button1 are disabled and the
					// paste button and settings panel are brought forward instead.
					case "Copy + Paste":
						this.pnlSifSettings.BringToFront();
						this.AxAeEntryBox1.Enabled = false;
						
						this.btnPaste.Visible = true;
						this.Button1.Enabled = false;
						break;
					case "Excel (.xls, .xlsx)":
						Interaction.MsgBox("Please ensure that your excel document is closed and that you have created a named range for the cells to use in the import before proceding");
						this.SSPrice.Title = "Open Existing Excel File";
						this.SSPrice.Filter = "Excel 2007-2010 File (*.xlsx)|*.xlsx|Excel 97-2003 File (*.xls)|*.xls";
						// ChooseFileType is set as a quoted, comma-separated list of extensions
						// for the chosen format.
						this.ChooseFileType = "'.xls','xlsx'";
						break;
					case "Excel 2007-09 (.xlsx)":
						this.SSPrice.Title = "Open Existing Excel File";
						this.SSPrice.Filter = "Excel 2007-09 File (*.xlsx)|*.xlsx";
						this.ChooseFileType = "'xlsx'";
						break;
					case ".sif File":
					// Both .sif-style formats share one dialog setup and are the only cases that
					// enable preview and the option-group and combine checkboxes; the vendor
					// combo's selection is cleared.
					case "Z-Axis Herman Miller":
						this.SSPrice.Title = "Open Existing .sif File";
						this.SSPrice.Filter = ".sif Pricing File (*.sif)|*.sif";
						this.ChooseFileType = "'.sif'";
						this.chkPreview.Visible = true;
						this.chkOptionGroup.Enabled = true;
						this.chkCombineMCCG.Enabled = true;
						this.chkCombineMCGC.Enabled = true;
						this.TextComboBox1.SelectedIndex = -1;
						break;
					case "IBW Equipment List":
						this.SSPrice.Title = "Open Existing XML File";
						this.SSPrice.Filter = "XML File (*.xml)|*.xml";
						this.ChooseFileType = "'.xml'";
						break;
					case "Configura (XML)":
						this.SSPrice.Title = "Open Existing Configura XML File";
						this.SSPrice.Filter = "XML File (*.xml)|*.xml";
						// The connection is opened here only for the vendor lookup and closed
						// again before the shared settings query reopens it.
						sqlConnection.Open();
						this.chkContainsMFG.Checked = true;
						// Definitions whose text contains "OFDA" skip the lookup, so the vendor
						// combo is preset only for plain Configura imports.
						if (!this.AxAeEntrybox8.Text.Contains("OFDA"))
						{
							sqlComm.CommandText = "Select companyid from companies where companyname = 'Tellevan Corporation' and companytype = 'Vendor' and deleted = 0";
							SqlDataReader configuraRdr = sqlComm.ExecuteReader(CommandBehavior.SingleResult);
							if (configuraRdr.Read())
							{
								this.TextComboBox1.Value = configuraRdr[0];
							}
							configuraRdr.Close();
						}
						sqlConnection.Close();
						this.ChooseFileType = "'.xml'";
						break;
					case "OFDA XML":
					case "ProjectSpec OFDA XML":
					case "2020 Worksheet OFDA XML 4.0":
						this.SSPrice.Title = "Open Existing OFDA XML File";
						this.SSPrice.Filter = "XML File (*.xml)|*.xml";
						this.ChooseFileType = "'.xml'";
						break;
					// Any other format is treated as a .txt pricing file named after the
					// selection; ChooseFileType is not changed here and keeps its earlier value.
					default:
						this.SSPrice.Title = "Open Existing " + this.OldAXAeentrybox8Text + " File";
						this.SSPrice.Filter = this.OldAXAeentrybox8Text + " Pricing File (*.txt)|*.txt";
						break;
				}
				// The settings panel is taller (474) for the .sif formats than for all others
				// (294).
				if (this.OldAXAeentrybox8Text == ".sif File" | this.OldAXAeentrybox8Text == "Z-Axis Herman Miller")
				{
					this.pnlSifSettings.Height = 474;
				}
				else
				{
					this.pnlSifSettings.Height = 294;
				}
				sqlConnection.Open();
				sqlComm.CommandText = "Select * from ImportDefinitionSettings where ImportDefinitionID = @ImportDefinitionID";
				// The same command object is reused; this is the first parameter added to it, so
				// no duplicate name arises. A null Value is sent as DBNull.
				sqlComm.Parameters.AddWithValue("@ImportDefinitionID", this.AxAeEntrybox8.Value ?? DBNull.Value);
				SqlDataReader sifRdr = sqlComm.ExecuteReader();
				// If no settings row exists, the controls not reset at the top keep whatever
				// values they already held.
				if (sifRdr.Read())
				{
					// The stored integer maps directly onto CheckState: 0 Unchecked, 1 Checked, 2
					// Indeterminate.
					this.chkOptionGroup.CheckState = (CheckState)Conversions.ToInteger(sifRdr["ContainsOptionGroups"]);
					this.chkContainsCust.CheckState = (CheckState)Conversions.ToInteger(sifRdr["ContainsCustomerDiscount"]);
					this.chkContainsMFG.CheckState = (CheckState)Conversions.ToInteger(sifRdr["ContainsMFGDiscount"]);
					this.chkImportAsOptions.CheckState = (CheckState)Conversions.ToInteger(sifRdr["ImportAsSeparateOptions"]);
					if (sifRdr["Specifier"] != DBNull.Value)
					{
						this.cboSpecifier.Value = sifRdr["Specifier"];
					}
					this.cboPhaseQty.Text = Conversions.ToString(Operators.ConcatenateObject(sifRdr["PhaseQty"], ""));
					if (sifRdr["CombineMCCG"] != DBNull.Value)
					{
						this.chkCombineMCCG.CheckState = (CheckState)Conversions.ToInteger(sifRdr["CombineMCCG"]);
					}
					else
					{
						// Conversions.ToInteger(false) is 0, so a null column leaves the box
						// unchecked.
						this.chkCombineMCCG.CheckState = (CheckState)Conversions.ToInteger(false);
					}
					if (sifRdr["CombineMCGC"] != DBNull.Value)
					{
						this.chkCombineMCGC.CheckState = (CheckState)Conversions.ToInteger(sifRdr["CombineMCGC"]);
					}
					else
					{
						this.chkCombineMCGC.CheckState = (CheckState)Conversions.ToInteger(false);
					}
					this.chkCanadaCurr.CheckState = (CheckState)Conversions.ToInteger(sifRdr["UseCurrencyConversion"]);
					if (sifRdr["ExchangeRate"] != DBNull.Value)
					{
						this.txtExchangeRate.Value = Conversions.ToDecimal(sifRdr["ExchangeRate"]);
					}
					else
					{
						this.txtExchangeRate.Value = 0m;
					}
					// When Source is "PartsControl", the pricing type already on screen is kept
					// rather than taken from the definition.
					if (this.Source != "PartsControl")
					{
						this.cboPricingType.Text = Conversions.ToString(sifRdr["PricingType"]);
					}
					// A stored percentage also checks the editor's first right-hand state button;
					// a null resets the value to 0 and unchecks it.
					if (sifRdr["Percentage"] != DBNull.Value)
					{
						this.txtPercent.Value = sifRdr["Percentage"];
						((StateEditorButton)this.txtPercent.ButtonsRight[0]).CheckState = CheckState.Checked;
					}
					else
					{
						this.txtPercent.Value = 0;
						((StateEditorButton)this.txtPercent.ButtonsRight[0]).CheckState = CheckState.Unchecked;
					}
					if (sifRdr["NoProductasPhase"] != DBNull.Value)
					{
						this.chkNoProductPhase.CheckState = (CheckState)Conversions.ToInteger(sifRdr["NoProductasPhase"]);
					}
					else
					{
						this.chkNoProductPhase.CheckState = CheckState.Unchecked;
					}
					if (sifRdr["PackagingTag"] != DBNull.Value)
					{
						this.cboPackageTag.Value = sifRdr["PackagingTag"];
					}
					else
					{
						this.cboPackageTag.SelectedIndex = -1;
					}
					this.cboPhaseTag1.Value = Operators.ConcatenateObject(sifRdr["PhaseField1"], "");
					this.cboPhaseTag2.Value = Operators.ConcatenateObject(sifRdr["PhaseField2"], "");
					this.cboPhaseTag3.Value = Operators.ConcatenateObject(sifRdr["PhaseField3"], "");
					this.cboProductCategory.Value = Operators.ConcatenateObject(sifRdr["ProductCategory"], "");
					if (sifRdr["AddPhaseFieldsTogether"] != DBNull.Value)
					{
						// The column is compared with "True" under VB object-comparison rules,
						// with binary rather than text comparison.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sifRdr["AddPhaseFieldsTogether"], "True", false)))
						{
							this.chkCombineTags.Checked = true;
						}
						else
						{
							this.chkCombineTags.Checked = false;
						}
					}
					else
					{
						this.chkCombineTags.CheckState = CheckState.Unchecked;
					}
				}
				sifRdr.Close();
				sqlConnection.Close();
				// nEst may be null; when present, the project company's group contract preselects
				// the discount template.
				if (this.nEst != null)
				{
					if (this.nEst.MPForm.ThisProject.Company.GroupContractID.HasValue)
					{
						this.cboDiscountTemplate.Value = this.nEst.MPForm.ThisProject.Company.GroupContractID;
					}
				}
				// TextLength is checked as well so that LoadFiles is not called for an empty box.
				if (this.AxAeEntrybox8.SelectedIndex > -1 & this.AxAeEntrybox8.TextLength > 0)
				{
					this.LoadFiles();
				}
			}
		}

		/// <summary>
		/// The option set is shown only while a discount template is selected.
		/// </summary>
		private void cboDiscountTemplate_SelectionChanged(object sender, EventArgs e)
		{
			if (this.cboDiscountTemplate.SelectedIndex > -1)
			{
				this.UltraOptionSet1.Visible = true;
			}
			else
			{
				this.UltraOptionSet1.Visible = false;
			}
		}

		/// <summary>
		/// Relabels the customer-discount fields to match how the percentage is used; pricing types
		/// not listed leave the labels unchanged.
		/// </summary>
		private void cboPricingType_SelectionChanged(object sender, EventArgs e)
		{
			if (this.cboPricingType.SelectedIndex > -1)
			{
				switch (this.cboPricingType.Text)
				{
					case "Discount From List":
						
						this.UltraLabel8.Text = "Cust Disc %";
						this.UltraLabel22.Text = "Cust Disc";
						break;
					case "Lump Sum Sale":
					case "Lump Sum Sale + Tax":
						
						this.UltraLabel8.Text = "Prof Margin %";
						this.UltraLabel22.Text = "Margin";
						break;
					case "Markup":
						
						this.UltraLabel8.Text = "Markup %";
						this.UltraLabel22.Text = "Markup";
						break;
				}
			}
		}
		
		private void chkCanadaCurr_CheckedChanged(object sender, EventArgs e)
		{
			this.txtExchangeRate.Enabled = this.chkCanadaCurr.Checked;
		}
		
		/// <summary>
		/// Phases are cleared first so a cleared or changed option never leaves stale phases. Each
		/// item stores ProjectPhaseID as its value and the trimmed name as its text, sorted
		/// ascending.
		/// </summary>
		private void cboImportIntoOption_SelectionChanged(object sender, EventArgs e)
		{
			this.cboImportIntoPhase.Items.Clear();
			if (this.cboImportIntoOption.SelectedIndex > -1)
			{
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);
				cn.Open();
				cmd.CommandText = "Select ProjectPhaseID, rtrim(PhaseName) as PhaseName from projectphases where projectoptionID = @ProjectOptionID";
				cmd.Parameters.AddWithValue("@ProjectOptionID", this.cboImportIntoOption.Value ?? DBNull.Value);
				SqlDataReader rdr = cmd.ExecuteReader();
				while (rdr.Read())
					this.cboImportIntoPhase.Items.Add(rdr[0], Conversions.ToString(rdr[1]));
				rdr.Close();
				cn.Close();
				this.cboImportIntoPhase.SortStyle = ValueListSortStyle.Ascending;
			}
			// The phase box is only ever enabled here; an empty list does not disable it.
			if (this.cboImportIntoPhase.Items.Count > 0)
			{
				this.cboImportIntoPhase.Enabled = true;
			}
		}
		
		private void AxAeEntryBox1_TextChanged(object sender, EventArgs e)
		{
			// Flags a reset only when parts are already held and the new trimmed name is
			// non-blank, a previous name exists and the two differ. For example, with oldFileName
			// "a.sif" and new text "b.sif", the flag is set.
			if (this.HoldAllParts.Count > 0 && Operators.CompareString(this.AxAeEntryBox1.Text.Trim(), "", false) > 0 && Operators.CompareString(this.oldFileName, "", false) > 0 && this.AxAeEntryBox1.Text.Trim() != this.oldFileName)
			{
				Functions.ResetQQImport = true;
			}
		}

		/// <summary>
		/// Each edit in the template grid is written to the database immediately for the column
		/// that changed.
		/// </summary>
		private void ChooseAutoPartsGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			switch (e.Cell.Column.Key)
			{
				case "Use":
					// A "Use" value of 1 adds the template to ChosenTemplates under its id's
					// string form. The Contains check avoids a duplicate key, and any other value
					// removes it.
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)))
					{
						if (!(Functions.ChosenTemplates is null))
						{
							if (!Functions.ChosenTemplates.Contains(e.Cell.Row.Cells["AutoPartTemplateID"].Value.ToString()))
							{
								Functions.ChosenTemplates.Add(e.Cell.Row.Cells["AutoPartTemplateID"].Value.ToString(), e.Cell.Row.Cells["AutoPartTemplateID"].Value);
							}
						}
					}
					else
					{
						if (!(Functions.ChosenTemplates is null))
						{
							if (Functions.ChosenTemplates.Contains(e.Cell.Row.Cells["AutoPartTemplateID"].Value.ToString()))
							{
								Functions.ChosenTemplates.Remove(e.Cell.Row.Cells["AutoPartTemplateID"].Value.ToString());
							}
						}
					}
					// Marks that the template choice changed; AfterExitEditMode clears this flag
					// again.
					this.aPartUpdated = true;
					break;
				case "AllDivisions":
					SqlCommand divisionsCmd = new SqlCommand("Update AutoPartTemplates set AllDivisions = @AllDivisions where AutoPartTemplateID = @AutoPartTemplateID");
					divisionsCmd.Parameters.AddWithValue("@AllDivisions", e.Cell.Value ?? DBNull.Value);
					divisionsCmd.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
					subs.PerformUpdateQry(divisionsCmd);
					break;
				case "Category":
					SqlCommand categoryCmd = new SqlCommand("Update AutoPartTemplates set Category = @Category where AutoPartTemplateID = @AutoPartTemplateID");
					// Convert.ToString gives "" for a null or DBNull cell, so the column is set to
					// empty text rather than NULL.
					categoryCmd.Parameters.AddWithValue("@Category", Convert.ToString(e.Cell.Value) ?? "");
					categoryCmd.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
					subs.PerformUpdateQry(categoryCmd);
					break;
				case "TemplateName":
					SqlCommand nameCmd = new SqlCommand("Update AutoPartTemplates set TemplateName = @TemplateName where AutoPartTemplateID = @AutoPartTemplateID");
					nameCmd.Parameters.AddWithValue("@TemplateName", Convert.ToString(e.Cell.Value) ?? "");
					nameCmd.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
					subs.PerformUpdateQry(nameCmd);
					break;
				case "TemplateDescription":
					SqlCommand descriptionCmd = new SqlCommand("Update AutoPartTemplates set TemplateDescription = @TemplateDescription where AutoPartTemplateID = @AutoPartTemplateID");
					descriptionCmd.Parameters.AddWithValue("@TemplateDescription", Convert.ToString(e.Cell.Value) ?? "");
					descriptionCmd.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
					subs.PerformUpdateQry(descriptionCmd);
					break;
				case "Delete":
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, true, false)))
					{
						// The band decides the meaning: on the template band the whole template is
						// deleted, and on the child band only one part's link to the template is
						// removed.
						if (e.Cell.Band.Key == "APartTemplates")
						{
							if (Interaction.MsgBox("Are you sure you want to delete the selected Auto-Part Template?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
							{
								SqlCommand apartCMD = new SqlCommand();
								object APartTemplateID = e.Cell.Row.Cells["AutoPartTemplateID"].Value;
								// Runs three statements in order: drop the template's part links,
								// detach AutoParts from it, then delete the template. No rows are
								// left pointing at the removed id.
								apartCMD.CommandText = "Delete from AutoPartTemplateParts where AutoPartTemplateID = @AutoPartTemplateID; Update AutoParts set AutoPartTemplateID = null where AutoPartTemplateID = @AutoPartTemplateID; Delete from AutoPartTemplates where AutoPartTemplateID = @AutoPartTemplateID";
								apartCMD.Parameters.AddWithValue("@AutoPartTemplateID", APartTemplateID ?? DBNull.Value);
								subs.PerformUpdateQry(apartCMD);
								this.ChooseAutoPartsGrid.DeleteSelectedRows(false);
								// Rebuilds the saved list from rows still marked "Use".
								// CompareString treats null as "", so no leading comma appears;
								// ids 4 and 9 give "4,9".
								string newDefaults = null;
								foreach (UltraGridRow row in this.ChooseAutoPartsGrid.Rows)
								{
									if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Use"].Value, 1, false)))
									{
										if (Operators.CompareString(newDefaults, "", false) > 0)
										{
											newDefaults += ",";
										}
										newDefaults += row.Cells["AutoPartTemplateID"].Value.ToString();
									}
								}
								SqlCommand userCmd = new SqlCommand("Update Users set ChosenTemplates = @ChosenTemplates where UserID = @UserID");
								userCmd.Parameters.AddWithValue("@ChosenTemplates", newDefaults ?? "");
								userCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
								subs.PerformUpdateQry(userCmd);
							}
							else
							{
								// Answering No unticks Delete; this raises AfterCellUpdate again,
								// but the false value skips the delete branch.
								e.Cell.Value = false;
							}
						}
						else
						{
							if (Interaction.MsgBox("Are you sure you want to remove the selected Auto-Part from this Auto-Part Template? The Auto-Part itself is not deleted.", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
							{
								SqlCommand apartCMD = new SqlCommand();
								apartCMD.CommandText = "Delete from AutoPartTemplateParts where AutoPartTemplateID = @AutoPartTemplateID and AutoPartID = @AutoPartID";
								apartCMD.Parameters.AddWithValue("@AutoPartTemplateID", e.Cell.Row.Cells["AutoPartTemplateID"].Value ?? DBNull.Value);
								apartCMD.Parameters.AddWithValue("@AutoPartID", e.Cell.Row.Cells["AutoPartID"].Value ?? DBNull.Value);
								subs.PerformUpdateQry(apartCMD);
								this.ChooseAutoPartsGrid.DeleteSelectedRows(false);
								string newDefaults = null;
								foreach (UltraGridRow row in this.ChooseAutoPartsGrid.Rows)
								{
									if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Use"].Value, 1, false)))
									{
										if (Operators.CompareString(newDefaults, "", false) > 0)
										{
											newDefaults += ",";
										}
										newDefaults += row.Cells["AutoPartTemplateID"].Value.ToString();
									}
								}
								SqlCommand userCmd = new SqlCommand("Update Users set ChosenTemplates = @ChosenTemplates where UserID = @UserID");
								userCmd.Parameters.AddWithValue("@ChosenTemplates", newDefaults ?? "");
								userCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
								subs.PerformUpdateQry(userCmd);
							}
							else
							{
								e.Cell.Value = false;
							}
						}
					}
					break;
			}
		}
		
		/// <summary>
		/// AfterCellUpdate is attached here and detached on exit, so its database writes follow
		/// edits made in edit mode.
		/// </summary>
		private void ChooseAutoPartsGrid_AfterEnterEditMode(object sender, EventArgs e)
		{
			this.ChooseAutoPartsGrid.AfterCellUpdate += this.ChooseAutoPartsGrid_AfterCellUpdate;
		}
		
		private void ChooseAutoPartsGrid_AfterExitEditMode(object sender, EventArgs e)
		{
			this.ChooseAutoPartsGrid.AfterCellUpdate -= this.ChooseAutoPartsGrid_AfterCellUpdate;
			string newDefaults = "";
			// ChosenTemplates is cleared and refilled from the grid, so it ends matching the "Use"
			// column exactly. The same ids are saved as the user's comma-separated default list.
			Functions.ChosenTemplates.Clear();
			foreach (UltraGridRow row in this.ChooseAutoPartsGrid.Rows)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Use"].Value, 1, false)))
				{
					if (Operators.CompareString(newDefaults, "", false) > 0)
					{
						newDefaults += ",";
					}
					newDefaults += row.Cells["AutoPartTemplateID"].Value.ToString();
					Functions.ChosenTemplates.Add(row.Cells["AutoPartTemplateID"].Value.ToString(), row.Cells["AutoPartTemplateID"].Value);
				}
			}
			SqlCommand userCmd = new SqlCommand("Update Users set ChosenTemplates = @ChosenTemplates where UserID = @UserID");
			userCmd.Parameters.AddWithValue("@ChosenTemplates", newDefaults);
			userCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
			subs.PerformUpdateQry(userCmd);
			this.aPartUpdated = false;
		}
	}
}
