/*
 * Saves and reloads the auto part configuration screen's templates, library parts, criterion
 * assignments and phase list. Each save or remove opens its own EMDataContext for one repository
 * call. It then patches the in-memory objects (_templates, _libraryPart, template AutoPartIDs,
 * part TemplateIDs) so the grids match what was stored without a full reload. An
 * InvalidOperationException from the repository is shown as "Save Aborted" and the method returns
 * false. Prompts return false on Cancel so callers can stop whatever navigation triggered them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.AutoParts
{
	public partial class ctlConfigureAutoParts : DevExpress.XtraEditors.XtraUserControl
	{
		private async Task ReloadAllAsync()
		{
			// A reload happens only once pending changes are resolved. It reselects the current
			// template, or passes 0 when none is open.
			if (await ResolvePendingChangesAsync())
			{
				await LoadAllAsync(_currentTemplate?.ID ?? 0);
			}
		}

		private async Task LoadPhasesAsync(int? selectPhaseId)
		{
			// An explicit ID wins; otherwise the selected phase's ID is kept. If that ID is not in
			// the reloaded list, FirstOrDefault yields null and the combo is cleared.
			int? selectKeepId = selectPhaseId ?? (cboPhase.EditValue as EMAutoPartPhase)?.ID;
			using (EMDataContext context = new EMDataContext())
			{
				_phases = await new EMAutoPartLibraryRepository(context).GetPhasesAsync();
			}
			cboPhase.Properties.DataSource = _phases;
			cboPhase.EditValue = _phases.FirstOrDefault((EMAutoPartPhase candidate) => candidate.ID == selectKeepId);
		}

		private async Task RemoveAutoPartFromTemplateAsync()
		{
			EMAutoPartTemplate template = _currentTemplate;
			EMAutoPart autoPart;
			// A template with ID 0 has not been stored yet, so it has no stored membership to
			// remove.
			if (template != null && template.ID != 0)
			{
				autoPart = viewAutoPartTemplateParts.GetFocusedRow() as EMAutoPart;
				if (autoPart != null && XtraMessageBox.Show("Remove \"" + autoPart.MasterPart?.PartNumber + "\" from \"" + template.Name + "\"? It stays in the library and in other templates.", "Remove from Template", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					using (EMDataContext emdc = new EMDataContext())
					{
						await new EMAutoPartLibraryRepository(emdc).RemoveFromTemplateAsync(template.ID, autoPart.ID);
					}
					// The template-part link is held on both objects, so both sets are updated
					// once the database call returns.
					template.AutoPartIDs.Remove(autoPart.ID);
					autoPart.TemplateIDs.Remove(template.ID);
					RefreshAssignments();
				}
			}
		}

		private async Task<bool> ResolvePendingLibraryChangesAsync()
		{
			if (!HasUnsavedLibraryChanges())
			{
				return true;
			}
			// Yes returns the save result, so a failed save keeps the user on the part. No
			// redisplays _libraryPart, which drops the editor's edits. Cancel or closing the box
			// returns false.
			switch (XtraMessageBox.Show("Save changes to auto part \"" + _libraryPart.MasterPart?.PartNumber?.Trim() + "\"?\n\nYes saves them, No discards them.", "Unsaved Changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
			{
				case DialogResult.Yes:
					return await SaveLibraryPartAsync();
				case DialogResult.No:
					ShowLibraryPart(_libraryPart);
					return true;
				default:
					return false;
			}
		}

		private async Task<bool> SaveAssignmentsAsync()
		{
			if (!HasUnsavedAssignmentChanges())
			{
				return true;
			}
			// Open library edits are settled first, and cancelling them cancels the assignment
			// save too.
			if (!await ResolvePendingLibraryChangesAsync())
			{
				return false;
			}
			EMAutoPartCriterion criterion = _assignmentCriterion;
			(int, int) key = _assignmentKey;
			// Only parts whose included state differs from the saved baseline are sent, each
			// mapped to its new state. Example: saved {1,2} and included {2,3} give {1:false,
			// 3:true}.
			Dictionary<int, bool> changes = _assignmentParts
				.Where((EMAutoPart candidate) => _assignmentIncluded.Contains(candidate.ID) != _assignmentSaved.Contains(candidate.ID))
				.ToDictionary((EMAutoPart candidate) => candidate.ID, (EMAutoPart candidate) => _assignmentIncluded.Contains(candidate.ID));
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					await new EMAutoPartLibraryRepository(context).SaveCriterionAssignmentsAsync(criterion, key.Item1, key.Item2, changes);
				}
			}
			catch (InvalidOperationException ex)
			{
				XtraMessageBox.Show(ex.Message, "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			foreach (EMAutoPart part in _assignmentParts.Where((EMAutoPart candidate) => changes.ContainsKey(candidate.ID)))
			{
				SetPartIncludes(part, criterion, key, changes[part.ID]);
			}
			// The included set becomes the new baseline for later change comparisons.
			_assignmentSaved.Clear();
			_assignmentSaved.UnionWith(_assignmentIncluded);
			// The usage count for this criterion key becomes the number of parts now included.
			_valueUsage[key] = _assignmentSaved.Count;
			// The flag is raised only while the grid refreshes, and the finally block resets it
			// even if the refresh throws.
			_suppressAssignmentFocus = true;
			try
			{
				viewAutoPartAssignmentValues.RefreshData();
			}
			finally
			{
				_suppressAssignmentFocus = false;
			}
			RefreshAssignmentParts();
			// The editor is redrawn only when the part open in it was among the changed parts.
			if (_libraryPart != null && changes.ContainsKey(_libraryPart.ID))
			{
				ShowLibraryPart(_libraryPart);
			}
			RefreshAssignments();
			return true;
		}

		private async Task<bool> SaveTemplateAsync()
		{
			EMAutoPartTemplate template = ReadPanel();
			if (string.IsNullOrEmpty(template.Name))
			{
				XtraMessageBox.Show("Enter a template name.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				txtTemplateName.Focus();
				return false;
			}
			// A division is required unless All Divisions is checked; a null from UserDivision
			// means the chosen ID is not usable.
			if (!template.AllDivisions && UserDivision(template.CorporateDivisionID) == null)
			{
				XtraMessageBox.Show("Choose a division or check All Divisions.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cboTemplateDivision.Focus();
				return false;
			}
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					template = await new EMAutoPartLibraryRepository(context).SaveTemplateAsync(template);
				}
			}
			catch (InvalidOperationException ex)
			{
				XtraMessageBox.Show(ex.Message, "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			// A newly saved template has an ID not yet in the list, so it is appended. Otherwise
			// its fields are copied onto the existing instance so grid rows keep the same object.
			EMAutoPartTemplate existing = _templates.FirstOrDefault((EMAutoPartTemplate candidate) => candidate.ID == template.ID);
			if (existing == null)
			{
				existing = template;
				_suppressFocusChange = true;
				try
				{
					_templates.Add(existing);
				}
				finally
				{
					_suppressFocusChange = false;
				}
			}
			else
			{
				existing.Name = template.Name;
				existing.Description = template.Description;
				existing.Category = template.Category;
				existing.CorporateDivisionID = template.CorporateDivisionID;
				existing.AllDivisions = template.AllDivisions;
				existing.UseFilters = template.UseFilters;
			}
			viewAutoPartTemplateList.RefreshData();
			viewAutoPartTemplateUsage.RefreshData();
			FocusTemplate(existing.ID);
			ShowTemplate(existing);
			return true;
		}

		private async Task<bool> SaveLibraryPartAsync()
		{
			if (_editPart == null)
			{
				return false;
			}
			// The editor values are read into a part built from _editPart, so _libraryPart stays
			// unchanged unless the save succeeds.
			EMAutoPart autoPart = ReadLibraryEditor(_editPart);
			if (autoPart.AddAsPhase && !autoPart.AutoPartPhaseID.HasValue)
			{
				XtraMessageBox.Show("Choose a phase, or add the part as a BOM line.", "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				tabAutoPartEditor.SelectedTabPage = tabPageGeneral;
				cboPhase.Focus();
				return false;
			}
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					await new EMAutoPartLibraryRepository(context).SaveAutoPartAsync(autoPart);
				}
			}
			catch (InvalidOperationException ex)
			{
				XtraMessageBox.Show(ex.Message, "Save Aborted", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return false;
			}
			// After copying, fields that do not apply to the chosen mode are cleared: phase parts
			// lose the assembly ID and BOM-line parts lose the phase ID.
			EMAutoPart autoPartPart = _libraryPart;
			CopyAutoPart(autoPart, autoPartPart);
			if (autoPartPart.AddAsPhase)
			{
				autoPartPart.PartAssemblyID = null;
			}
			else
			{
				autoPartPart.AutoPartPhaseID = null;
			}
			// Quantity is kept only for the Number mode.
			if (autoPartPart.CalculateFrom != EMAutoPartCalculateFrom.Number)
			{
				autoPartPart.Quantity = decimal.Zero;
			}
			// Outside Condition mode, the flags are reduced to the single chosen mode, or left
			// empty when CalculateFrom is 0.
			if (autoPartPart.CalculateFrom != EMAutoPartCalculateFrom.Condition)
			{
				autoPartPart.CalculateFromFlags.Clear();
				if (autoPartPart.CalculateFrom != 0)
				{
					autoPartPart.CalculateFromFlags.Add(autoPartPart.CalculateFrom);
				}
			}
			// Each template's AutoPartIDs is synced to the part's TemplateIDs, adding or removing
			// this part's ID.
			foreach (EMAutoPartTemplate template in _templates)
			{
				if (autoPartPart.TemplateIDs.Contains(template.ID))
				{
					template.AutoPartIDs.Add(autoPartPart.ID);
				}
				else
				{
					template.AutoPartIDs.Remove(autoPartPart.ID);
				}
			}
			ShowLibraryPart(autoPartPart);
			RefreshAssignments();
			return true;
		}
	}
}
