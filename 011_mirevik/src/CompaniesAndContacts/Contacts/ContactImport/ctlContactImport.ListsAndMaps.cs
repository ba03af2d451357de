/*
 * Fills the control's drop-down editors from the database, and applies or deletes saved column
 * maps. Each loader opens a short-lived EMDataContext, awaits one repository call and disposes the
 * context before it rebinds a LookUpEdit. Errors are passed to ShowError rather than thrown. Value
 * lists for the selected division are cached in valueLists and then pushed to the Salesperson
 * editor and to the field editors that are not in column mode. Applying a map matches its saved
 * fields against the columns of the file loaded in session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpellChecker;

namespace mirevik.CompaniesAndContacts.Contacts.ContactImport
{
	public partial class ctlContactImport: DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// These names are requested together in one call to GetActiveDropDownValuesCombinedAsync
		/// for the current division.
		/// </summary>
		private static readonly string[] ValueListNames = { "Company Statuses", "Company Types", "Contact Types", "Contact Statuses", "Market Types", "Referred By", "Salespeople", "Sales Territories", "Sales Lead Types", "Sales Lead Status", "Sales Lead Priority", "Project Probabilities" };

		private async Task LoadAvailableGroupsAsync()
		{
			try
			{
				List<EMContactGroup> rows;
				using (EMDataContext context = new EMDataContext())
				{
					rows = await new EMContactRepository(context).GetAvailableGroupsAsync(Globals.LoggedInUser.ID);
				}
				// The old selection is read before rebinding, and the row with the same ID is then
				// reselected. If nothing was selected or that group no longer exists, the null or
				// unmatched ID selects nothing.
				int? selectedId = (this.cboGroup.EditValue as EMContactGroup)?.ID;
				subs.LoadDevExpressDropDown(this.cboGroup, rows, new[] { new LookUpColumnInfo("GroupName") }, "ID", "GroupName", 0);
				this.cboGroup.EditValue = rows.FirstOrDefault(g => g.ID == selectedId);
			}
			catch (Exception ex)
			{
				this.ShowError("Loading contact groups failed", ex);
			}
		}

		private async Task LoadMarketingCampaignsAsync()
		{
			try
			{
				List<EMMarketingCampaign> rows;
				using (EMDataContext context = new EMDataContext())
				{
					rows = await new EMMarketingCampaignRepository(context).GetAllActiveAsync();
				}
				// Same reselect-by-ID step as for groups, so a campaign that has become inactive
				// drops out of the selection.
				int? selectedId = (this.cboCampaign.EditValue as EMMarketingCampaign)?.ID;
				subs.LoadDevExpressDropDown(this.cboCampaign, rows, new[] { new LookUpColumnInfo("Name") }, "ID", "Name", 0);
				this.cboCampaign.EditValue = rows.FirstOrDefault(c => c.ID == selectedId);
			}
			catch (Exception ex)
			{
				this.ShowError("Loading marketing campaigns failed", ex);
			}
		}

		private async Task LoadMapsAsync(int? selectId)
		{
			// The flag stays set while EditValue changes below, so code that checks loadingMaps
			// can tell the change comes from a reload. The finally block clears it even on
			// failure.
			this.loadingMaps = true;
			try
			{
				List<EMImportContactMap> rows;
				using (EMDataContext context = new EMDataContext())
				{
					rows = await new EMImportContactMapRepository(context).GetMapsAsync();
				}
				subs.LoadDevExpressDropDown(this.cboSavedMap, rows, new[] { new LookUpColumnInfo("Name") }, "ID", "Name", 0);
				// A null selectId, as after a delete, leaves no map selected.
				this.cboSavedMap.EditValue = rows.FirstOrDefault(m => m.ID == selectId);
			}
			catch (Exception ex)
			{
				this.ShowError("Loading saved maps failed", ex);
			}
			finally
			{
				this.loadingMaps = false;
			}
		}

		private async Task LoadValueListsAsync()
		{
			// With no division selected (ID 0), nothing is fetched and the existing lists stay as
			// they are.
			if (this.SelectedDivisionID == 0) return;
			// The division is captured before the await so the result can be checked against the
			// selection afterwards.
			int divisionID = this.SelectedDivisionID;
			try
			{
				Dictionary<string, EMDropDownListItemData> lists;
				using (EMDataContext context = new EMDataContext())
				{
					lists = await new EMDropDownValues(context).GetActiveDropDownValuesCombinedAsync(ValueListNames, divisionID);
				}
				// If the division changed during the await or the control was disposed, the
				// fetched lists are discarded.
				if (divisionID != this.SelectedDivisionID || this.IsDisposed) return;
				// The lists are copied with an ordinal case-insensitive comparer, so lookups by
				// list name ignore case whatever comparer the repository returned.
				this.valueLists = new Dictionary<string, EMDropDownListItemData>(lists, System.StringComparer.OrdinalIgnoreCase);
				// keep the Salesperson list in step with the current division
				this.ShowValueListPreserving(this.cboSalesperson, "Salespeople");
				foreach (KeyValuePair<ImportField, string> link in this.valueListByField)
				{
					// Editors in column mode are skipped so their column choice is not replaced by
					// list values.
					if (!ctlContactImport.IsColumnMode(this.fieldEditors[link.Key]))
						this.ShowValueListPreserving(this.fieldEditors[link.Key], link.Value);
				}
			}
			catch (Exception ex)
			{
				this.ShowError("Loading the drop down lists failed", ex);
			}
		}

		// Applies the fields of the selected map to the field editors. A field is tied to a column
		// only when that column exists in the file; otherwise its editor is cleared.
		private async Task LoadSelectedMapAsync()
		{
			EMImportContactMap map = this.cboSavedMap.EditValue as EMImportContactMap;
			// Without loaded file data there are no source columns to match, so the map is not
			// applied.
			if (map == null || this.session.HasData == false) return;
			try
			{
				List<EMImportContactMapField> fields;
				using (EMDataContext context = new EMDataContext())
				{
					fields = await new EMImportContactMapRepository(context).GetFieldsAsync(map.ID);
				}
				List<string> columns = this.session.SourceColumns();
				ColumnMap mapped = ColumnMap.FromSavedFields(fields, columns);
				foreach (KeyValuePair<ImportField, LookUpEdit> entry in this.fieldEditors)
				{
					FieldSource source = mapped.Get(entry.Key);
					// Switchable fields go to column mode when the saved source names a column,
					// and to fixed mode when it holds a fixed value or is missing.
					if (ColumnMap.IsSwitchable(entry.Key)) this.SetMode(entry.Key, source != null && !source.IsFixed);
					// For example, a saved column "Phone" that the current file lacks clears the
					// editor, while a fixed value is kept whatever columns the file has.
					if (source == null || (!source.IsFixed && !columns.Contains(source.Value)))
						entry.Value.EditValue = null;
					else
						entry.Value.EditValue = source?.Value;
				}
				// This runs after every editor is set, so enabling reflects the final combination
				// of fields.
				this.UpdateFieldEnabling();
			}
			catch (Exception ex)
			{
				this.ShowError("Loading the map failed", ex);
			}
		}

		private async Task DeleteSelectedMapAsync()
		{
			EMImportContactMap map = this.cboSavedMap.EditValue as EMImportContactMap;
			// If no map is selected or the user does not answer Yes, the method returns without
			// touching the database.
			if (map == null
				|| XtraMessageBox.Show(this, "Delete the saved map '" + map.Name + "'?", "Delete Map",
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					await new EMImportContactMapRepository(context).DeleteAsync(map.ID);
				}
				// The list is reloaded with no selection because the deleted map is gone.
				await this.LoadMapsAsync(null);
			}
			catch (Exception ex)
			{
				this.ShowError("Deleting the map failed", ex);
			}
		}
	}
}
