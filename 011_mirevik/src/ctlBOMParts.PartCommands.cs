/*
 * Part-level commands for the BOM editor control. Each one reads the current selection from one of
 * its grids (parts, options, phases or BOMs) and turns the selected rows into business objects and
 * ID sets. It then either saves through a repository or the BOMWorkspace, or opens a tool window
 * through subs.AddDXToolWindow. The kit and associated-option windows call LoadFullBOM(true) when
 * they close. ClearSpecifiedFieldFromParts saves to the database first and only then writes the
 * cleared value into the grid cells, with isRunning set to true around those writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;


namespace mirevik
{
	public partial class ctlBOMParts : XtraUserControl
	{
		/// <summary>
		/// The field string is used both as the repository field name and as the grid column name
		/// for SetRowCellValue. Only "Picture" and "VendorCommission" get filtered. Any other field
		/// keeps every selected part and leaves value as null.
		/// </summary>
		public async System.Threading.Tasks.Task ClearSpecifiedFieldFromParts(string field)
		{
			if (this.viewBOMParts.SelectedRowsCount == 0)
			{
				XtraMessageBox.Show("Please select at least one part to clear " + this.SpaceBasedOnProperCasing(field) + "(s) from.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			GridView view = this.viewBOMParts;
			// A row handle whose row is not an EMPart gives null here; those nulls are dropped
			// from this list before p.ID or p.Picture is read.
			List<EMPart> parts = this.viewBOMParts.GetSelectedRows().Select(delegate(int r)
			{
				object row = view.GetRow(r);
				return row as EMPart;
			}).Where((EMPart p) => p != null).ToList<EMPart>();
			// This is the value written into each selected cell after the save. It is null unless
			// the field is VendorCommission, which gets 0. For example, clearing Picture on three
			// selected rows sets all three cells to null.
			decimal? value = default(decimal?);
			switch (field)
			{
				// Keeps only the parts that still have a picture. If none do, the method returns
				// below without a save.
				case "Picture":
					parts = (from p in parts
					where p.Picture != null
					select p).ToList<EMPart>();
					break;
				// Keeps only the parts with a non-zero commission. For example, if two of three
				// selected parts already hold 0, just one ID reaches the repository.
				case "VendorCommission":
					parts = (from p in parts
					where p.VendorCommission != 0m
					select p).ToList<EMPart>();
					value = new decimal?(0m);
					break;
			}
			// When filtering leaves nothing, the method returns without a message, a database
			// write or any grid change.
			if (parts.Count == 0)
			{
				return;
			}
			// Collecting the IDs into a HashSet collapses duplicates before the repository call.
			HashSet<int> partIds = parts.Select((EMPart p) => p.ID).ToHashSet<int>();
			// The context is disposed only after ClearSelectedSpecifiedFieldsAsync completes, so
			// the grid is not touched until the save has finished.
			using (EMDataContext context = new EMDataContext())
			{
				EMPartRepository partRepo = new EMPartRepository(context);
				await partRepo.ClearSelectedSpecifiedFieldsAsync(partIds, field);
			}
			this.isRunning = true;
			// The handles are read from the view again, and every selected handle gets the value.
			// This includes rows that the Picture or VendorCommission filter dropped.
			int[] handles = view.GetSelectedRows();
			foreach (int handle in handles)
			{
				view.SetRowCellValue(handle, field, value);
			}
			this.isRunning = false;
		}
		
		/// <summary>
		/// Opens one ctlCOMFabricSetup window for each selected part, built from that part's
		/// Description, Quantity and ID.
		/// </summary>
		public void CommFabricConfiguration()
		{
			if (this.viewBOMParts.SelectedRowsCount == 0)
			{
				XtraMessageBox.Show("Please select at least one part to clear pictures from.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}
			GridView view = this.viewBOMParts;
			List<EMPart> parts = this.viewBOMParts.GetSelectedRows().Select(delegate(int r)
			{
				object row = view.GetRow(r);
				return row as EMPart;
			}).Where((EMPart p) => p != null).ToList<EMPart>();
			if (parts.Count == 0)
			{
				return;
			}
			// A single part opens with no prompt. With 3 parts, the question names "3 parts"; No
			// cancels all of them and Yes opens three windows.
			if (parts.Count > 1 && XtraMessageBox.Show(string.Format("Are you sure you would like to configure COM Fabric Setup for {0} parts?\nEach Part will open in it's own window.", parts.Count), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			foreach (EMPart part in parts)
			{
				ctlCOMFabricSetup ctl = new ctlCOMFabricSetup(part.Description, part.Quantity, part.ID);
				subs.AddDXToolWindow(ctl, "COM Fabric Manufacturer Assignment", null);
			}
		}
		
		/// <summary>
		/// Nothing checks for an empty selection, so an empty ID set can be passed along. The
		/// window gets only the options in OptionsList whose Current is true, the IDs of the
		/// selected options, and the parts that GetPartsForOptions returns for them.
		/// </summary>
		public void OpenAssociatedOptionConfiguration()
		{
			List<EMOption> selectedOptions = this.viewBOMOptions.GetSelectedRows().Select(delegate(int r)
			{
				object row = this.viewBOMOptions.GetRow(r);
				return row as EMOption;
			}).Where((EMOption opt) => opt != null).ToList<EMOption>();
			ctlBOMAssociatedOptionConfig ctl = new ctlBOMAssociatedOptionConfig((from p in this.OptionsList
			where p.Current
			select p).ToList<EMOption>(), (from o in selectedOptions
			select o.ID).ToHashSet<int>(), this.BOMWorkspace.GetPartsForOptions(selectedOptions).ToList<EMPart>(), this.VendorNamesAndIDs, this.MainBOMWindow, this.BOMWorkspace);
			// When the window closes, the callback awaits LoadFullBOM(true).
			subs.AddDXToolWindow(ctl, "Configure Associated Option(s)", async delegate(object _, FormClosedEventArgs __)
			{
				await this.LoadFullBOM(true);
			});
		}
		
		/// <summary>
		/// The loading panel is shown before the selection check, so both the empty-selection path
		/// and the work path hide it again.
		/// </summary>
		public async System.Threading.Tasks.Task AddBlankFinishToSelected()
		{
			this.viewBOMParts.LoadingPanelVisible = true;
			if (this.viewBOMParts.SelectedRowsCount == 0)
			{
				XtraMessageBox.Show("Please select at least one row to add new Option / Finishes too.");
				this.viewBOMParts.LoadingPanelVisible = false;
			}
			else
			{
				try
				{
					GridView view = this.viewBOMParts;
					List<EMPart> selectedItems = (from p in this.viewBOMParts.GetSelectedRows().Select(delegate(int r)
					{
						object row = view.GetRow(r);
						return row as EMPart;
					})
					where p != null
					select p).ToList<EMPart>();
					HashSet<int> itemIds = selectedItems.Select((EMPart p) => p.ID).ToHashSet<int>();
					// The part IDs reach the workspace as a set, so each part is passed once.
					await this.BOMWorkspace.AddNewFinishesToPart(itemIds);
				}
				finally
				{
					// Because this runs in finally, the grid re-reads its data and the loading
					// panel is hidden even if AddNewFinishesToPart throws.
					this.viewBOMParts.RefreshData();
					this.viewBOMParts.LoadingPanelVisible = false;
				}
			}
		}
		
		public void AddFromKit()
		{
			// Only the focused phase row is used, not the multi-row selection.
			EMPhase selectedPhase = this.viewBOMPhases.GetFocusedRow() as EMPhase;
			if (selectedPhase == null)
			{
				XtraMessageBox.Show("Please select at least one Phase to add a Kit to.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// The kit window gets the phases for the whole OptionsList, not only those of the
				// focused phase's option.
				BindingList<EMPhase> phases = this.BOMWorkspace.GetPhasesForOptions(this.OptionsList);
				ctlAddKits ctl = new ctlAddKits(this, selectedPhase, this.VendorNamesAndIDs, phases.ToList<EMPhase>());
				subs.AddDXToolWindow(ctl, "Add Parts From Kit(s)", async delegate(object _, FormClosedEventArgs __)
				{
					await this.LoadFullBOM(true);
				});
			}
		}
		
		/// <summary>
		/// The type string picks which grid supplies the selection. Each case builds option, phase,
		/// BOM and part ID sets for ctlBOMChangeHistory. The caption names the quote only when
		/// CurrentQuoteID is positive; for example, 42 gives "Change History for Quote: 42".
		/// </summary>
		public void OpenChangeHistory(string type)
		{
			string caption = (this.CurrentQuoteID > 0) ? string.Format("Change History for Quote: {0}", this.CurrentQuoteID) : "Change History";
			switch (type)
			{
				case "Option":
				{
					List<EMOption> selectedItems = (from r in this.viewBOMOptions.GetSelectedRows().Select(delegate(int r)
					{
						object row = this.viewBOMOptions.GetRow(r);
						return row as EMOption;
					})
					where r != null
					select r).ToList<EMOption>();
					if (!selectedItems.Any<EMOption>())
					{
						XtraMessageBox.Show("Please select at least one option to open the Change History window for.");
						return;
					}
					// Options are walked down through Phases, BOMs and Parts. For example, one
					// option with 2 phases, each holding one BOM of 3 parts, yields 1 option ID, 2
					// phase IDs, 2 BOM IDs and up to 6 part IDs.
					HashSet<int> optionIDs4 = selectedItems.Select((EMOption o) => o.ID).Distinct<int>().ToHashSet<int>();
					HashSet<int> phaseIDs4 = selectedItems.SelectMany((EMOption s) => s.Phases).Select((EMPhase p) => p.ID).ToHashSet<int>();
					HashSet<int> bomIDs4 = selectedItems.SelectMany((EMOption s) => s.Phases).SelectMany((EMPhase x) => x.BOMs).Select((EMBillOfMaterials p) => p.ID).ToHashSet<int>();
					HashSet<int> partIDs4 = selectedItems.SelectMany((EMOption s) => s.Phases).SelectMany((EMPhase x) => x.BOMs).SelectMany((EMBillOfMaterials t) => t.Parts).Select((EMPart p) => p.ID).ToHashSet<int>();
					ctlBOMChangeHistory ctl4 = new ctlBOMChangeHistory(this, optionIDs4, phaseIDs4, bomIDs4, partIDs4, this.BOMWorkspace);
					subs.AddDXToolWindow(ctl4, caption, null);
					return;
				}
				case "Phase":
				{
					List<EMPhase> selectedItems4 = (from r in this.viewBOMPhases.GetSelectedRows().Select(delegate(int r)
					{
						object row = this.viewBOMPhases.GetRow(r);
						return row as EMPhase;
					})
					where r != null
					select r).ToList<EMPhase>();
					if (!selectedItems4.Any<EMPhase>())
					{
						XtraMessageBox.Show("Please select at least one Phase to open the Change History window for.");
						return;
					}
					// For phases, the option IDs come up from each phase's OptionID, while the BOM
					// and part IDs come down through the navigation collections.
					HashSet<int> phaseIDs3 = (from o in selectedItems4
					select o.ID).ToHashSet<int>();
					HashSet<int> optionIDs3 = (from p in selectedItems4
					select p.OptionID).ToHashSet<int>();
					HashSet<int> bomIDs3 = (from x in selectedItems4.SelectMany((EMPhase x) => x.BOMs)
					select x.ID).ToHashSet<int>();
					HashSet<int> partIDs3 = (from t in selectedItems4.SelectMany((EMPhase x) => x.BOMs).SelectMany((EMBillOfMaterials t) => t.Parts)
					select t.ID).ToHashSet<int>();
					ctlBOMChangeHistory ctl3 = new ctlBOMChangeHistory(this, optionIDs3, phaseIDs3, bomIDs3, partIDs3, this.BOMWorkspace);
					subs.AddDXToolWindow(ctl3, caption, null);
					return;
				}
				case "BOM":
				{
					List<EMBillOfMaterials> selectedItems2 = (from r in this.viewBOMBOMs.GetSelectedRows().Select(delegate(int r)
					{
						object row = this.viewBOMBOMs.GetRow(r);
						return row as EMBillOfMaterials;
					})
					where r != null
					select r).ToList<EMBillOfMaterials>();
					if (!selectedItems2.Any<EMBillOfMaterials>())
					{
						XtraMessageBox.Show("Please select at least one BOM to open the Change History window for.");
						return;
					}
					// For BOMs, the phase and option IDs come from each BOM's own PhaseID and
					// OptionID, and the part IDs come from its Parts.
					HashSet<int> bomIDs2 = (from b in selectedItems2
					select b.ID).Distinct<int>().ToHashSet<int>();
					HashSet<int> phaseIDs2 = (from o in selectedItems2
					select o.PhaseID).Distinct<int>().ToHashSet<int>();
					HashSet<int> optionIDs2 = (from p in selectedItems2
					select p.OptionID).Distinct<int>().ToHashSet<int>();
					HashSet<int> partIDs2 = (from p in selectedItems2.SelectMany((EMBillOfMaterials b) => b.Parts)
					select p.ID).ToHashSet<int>();
					ctlBOMChangeHistory ctl2 = new ctlBOMChangeHistory(this, optionIDs2, phaseIDs2, bomIDs2, partIDs2, this.BOMWorkspace);
					subs.AddDXToolWindow(ctl2, caption, null);
					return;
				}
				case "Parts":
				{
					List<EMPart> selectedItems3 = (from r in this.viewBOMParts.GetSelectedRows().Select(delegate(int r)
					{
						object row = this.viewBOMParts.GetRow(r);
						return row as EMPart;
					})
					where r != null
					select r).ToList<EMPart>();
					if (!selectedItems3.Any<EMPart>())
					{
						XtraMessageBox.Show("Please select at least one BOM to open the Change History window for.");
						return;
					}
					// Parts have no descendants, so only their ancestors are collected, from
					// BOMID, PhaseID and OptionID. Parts from two different BOMs give two BOM IDs.
					HashSet<int> partIDs = selectedItems3.Select((EMPart p) => p.ID).ToHashSet<int>();
					HashSet<int> bomIDs = (from b in selectedItems3
					select b.BOMID).Distinct<int>().ToHashSet<int>();
					HashSet<int> phaseIDs = (from o in selectedItems3
					select o.PhaseID).Distinct<int>().ToHashSet<int>();
					HashSet<int> optionIDs = (from p in selectedItems3
					select p.OptionID).Distinct<int>().ToHashSet<int>();
					ctlBOMChangeHistory ctl = new ctlBOMChangeHistory(this, optionIDs, phaseIDs, bomIDs, partIDs, this.BOMWorkspace);
					subs.AddDXToolWindow(ctl, caption, null);
					return;
				}
				// Any other type string returns without a message or a window.
				default:
					return;
			}
		}
	}
}
