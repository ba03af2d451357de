/*
 * Reads and writes project phases through an EF Core data context, mapping ProjectPhases rows to
 * and from EMPhase objects. Full reads (Get, GetPhasesForOption) build a phase with its creator
 * and bills of materials by creating user and BOM repositories over the same context. Save inserts
 * a phase first and then saves each BOM so they can reference the new phase ID. The remaining
 * methods cover partial column updates, read-only projections for installs, quotes and orders,
 * bulk inserts that can link phases to a quote, a transactional multi-table delete, moving phases
 * to another option, and sort-only updates through key stubs. Every method works on the one shared
 * context, so entities tracked by one call stay tracked for later calls.
 */
using System.Data.SqlTypes;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Identity.Client;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;
using static jalvoTec.Repositories.EMPartRepository;
using static jalvoTec.Repositories.EMPhaseRepository;

namespace jalvoTec.Repositories
{
	public class EMPhaseRepository : IEMPhaseRepository, IEMObjectRepository<EMPhase>
	{
		/// <summary>
		/// Injected once; the user and BOM repositories created inside methods get this same
		/// instance, so their reads and saves share one change tracker.
		/// </summary>
		private EMDataContext _context;
		public EMPhaseRepository(EMDataContext context) { _context = context; }



		#region IEMObjectRepository Implementation
		public EMPhase Add(EMPhase entity)
		{
			// Phases are inserted through Save, AddFromBOMAsync or AddFromBOMMultiAsync instead.
			throw new NotSupportedException();
		}

		public void Delete(EMPhase entity)
		{
			// Removal goes through DeletePhasesAsync, which takes a set of phase IDs.
			throw new NotSupportedException();
		}

		public EMPhase Get(int entityID)
		{
			// SingleOrDefault returns null when no row matches and throws if more than one row has
			// the ID.
			ProjectPhases? phase = _context.ProjectPhases.Where(p => p.ProjectPhaseId == entityID).SingleOrDefault();
			if(phase == null)
			{
				throw new Exception($"Phase with ID {entityID} was not found.");
			}
			// A UserId of 0 counts as a missing creator and is rejected before any conversion
			// happens.
			if(phase.UserId == 0)
			{
				throw new Exception($"Phase with ID {entityID} does not have a valid Created By user ID assigned.");
			}

			EMPhase ret = EMPhase.ConvertBaseProperties(phase);

			EMUserRepository userRepo = new EMUserRepository(_context);

			// A failed user lookup is swallowed, so the phase still loads and CreatedBy keeps
			// whatever the conversion gave it.
			try
			{
				ret.CreatedBy = userRepo.Get(phase.UserId);
			}
			catch (Exception)
			{ }

			EMBillOfMaterialsRepository bomRepo = new EMBillOfMaterialsRepository(_context);
			// The BOM lookup uses ret.ID, so it relies on ConvertBaseProperties having copied the
			// phase key.
			ret.BOMs = bomRepo.GetBOMsForPhase(ret.ID);

			return ret;
		}


		public List<EMPhase> GetPhasesForOption(int optionID)
		{
			// An option with no phases yields an empty list.
			List<ProjectPhases>? dbPhases = _context.ProjectPhases.Where(p => p.ProjectOptionId == optionID).ToList();
			if (dbPhases == null)
			{
				throw new Exception($"Phase with ID {optionID} was not found.");
			}

			List<EMPhase> ret = new List<EMPhase>();
			foreach (ProjectPhases phase in dbPhases)
			{
				// Each phase is loaded again through Get, which also runs a user lookup and a BOM
				// query, so a single phase with UserId 0 makes the whole call throw.
				ret.Add(Get(phase.ProjectPhaseId));
			}
			return ret;
		}

		public EMPhase Save(EMPhase entity)
		{
			if (entity == null)
			{
				throw new Exception("EMPhaseRepository - Save: Phase cannot be null");
			}

			// CreatedBy, Option and Option.Project are required because their IDs become the
			// foreign keys set below.
			if (entity.CreatedBy == null)
			{
				throw new Exception("EMPhaseRepository - Save: Created By is a required field.");
			}

			if (entity.Option == null)
			{
				throw new Exception("EMPhaseRepository - Save: Option is a required field.");
			}

			if (entity.Option.Project == null)
			{
				throw new Exception("EMPhaseRepository - Save: Option.Project is a required field.");
			}

			if (entity.Name == null)
			{
				throw new Exception("EMPhaseRepository - Save: Name is a required field.");
			}

			// The conversion fills only the phase's own columns; the three foreign keys come from
			// the nested objects right after.
			ProjectPhases dbPhase = EMPhase.ConvertBaseProperties(entity);
			dbPhase.ProjectOptionId = entity.Option.ID;
			dbPhase.ProjectId = entity.Option.Project.ID;
			dbPhase.UserId = entity.CreatedBy.ID;

			_context.ProjectPhases.Add(dbPhase);
			// The database generates ProjectPhaseId on insert, so the save must run before the key
			// is copied back to entity.ID for the BOMs to use.
			_context.SaveChanges();
			entity.ID = dbPhase.ProjectPhaseId;

			EMBillOfMaterialsRepository bomRepo = new EMBillOfMaterialsRepository(_context);
			// Each BOM gets this phase and its creator before saving; entity.BOMs must not be null
			// or the loop throws.
			foreach (EMBillOfMaterials bom in entity.BOMs)
			{
				bom.Phase = entity;
				bom.CreatedBy = entity.CreatedBy;
				bomRepo.Save(bom);
			}
			return entity;
		}
		#endregion




		#region IEMPhaseRepository Implementation
		/// <summary>
		/// This method is used to update ONLY description and picture parts of a phase. It is used primarily after
		/// importing a phase from a BOM to update the description to a RTF version of whatever HTML description is put in.
		/// </summary>
		/// <param name="entity">A phase containing (at least) the updated description, combined description, HTML Description
		/// RTF Description, and the phase ID.</param>
		public async Task UpdateDescriptionAndPicAsync(EMPhase entity)
		{
			if(entity == null)
			{
				throw new Exception("EMPhaseRepository - UpdateDescriptionAndPic: No phase was supplied to update");
			}

			// FindAsync returns an already-tracked instance if the context holds one and only
			// queries the database otherwise.
			ProjectPhases? dbPhase = await _context.ProjectPhases.FindAsync(entity.ID);
			if(dbPhase == null)
			{
				throw new Exception($"EMPhaseRepository - UpdateDescriptionAndPic: No phase with ID of {entity.ID} was found");
			}

			dbPhase.Description = entity.Description;
			dbPhase.Htmldescription = entity.HTMLDescription;
			dbPhase.RtfDescription = entity.RTFDescription;
			dbPhase.Picture = entity.Picture;
			dbPhase.CombinedPhaseNameDescription = entity.CombinedNameDescription;

			// Only the five assigned properties change on the tracked row, so the other columns
			// keep their stored values.
			await _context.SaveChangesAsync();
		}
		public async Task SaveBasePhaseAsync(EMPhase entity)
		{
			if (entity == null)
			{
				throw new Exception("EMPhaseRepository - UpdateBasePhaseAsync: No phase to update was provided.");
			}

			ProjectPhases? dbPhase = await _context.ProjectPhases.FindAsync(entity.ID);
			if (dbPhase == null)
			{
				throw new Exception($"EMPhaseRepository - UpdateBasePhaseAsync: No phase with ID {entity.ID} was found.");
			}
			// Picture is not copied here; pictures change through UpdateDescriptionAndPicAsync or
			// UpdatePicsOnPhasesAsync.
			dbPhase.PhaseSort = entity.PhaseSort;
			dbPhase.Description = entity.Description;
			dbPhase.Htmldescription = entity.HTMLDescription;
			dbPhase.RtfDescription = entity.RTFDescription;
			dbPhase.CombinedPhaseNameDescription = entity.CombinedNameDescription;
			dbPhase.Note = entity.Note;
			dbPhase.PhaseName = entity.Name;
			dbPhase.PhaseQty = entity.PhaseQty;
			dbPhase.PhaseUom = entity.PhaseUom;
			dbPhase.InstallersDay = entity.InstallersPerDay;
			dbPhase.Days = entity.InstallationDays;

			await _context.SaveChangesAsync();
		}


		/// <summary>
		/// Applies the same existence and creator checks as Get but skips the user and BOM lookups,
		/// returning only the phase's own fields.
		/// </summary>
		public EMPhase GetBasePhase(int entityID)
		{
			ProjectPhases? phase = _context.ProjectPhases.Where(p => p.ProjectPhaseId == entityID).SingleOrDefault();
			if (phase == null)
			{
				throw new Exception($"Phase with ID {entityID} was not found.");
			}
			if (phase.UserId == 0)
			{
				throw new Exception($"Phase with ID {entityID} does not have a valid Created By user ID assigned.");
			}

			return EMPhase.ConvertBaseProperties(phase);
		}


		/// <summary>
		/// This method takes an order ID and retrieves a list of phases related to the installs scheduled on that order.
		/// </summary>
		/// <param name="orderId">The order ID of the order to search for.</param>
		/// <returns>A list of phases that have installs scheduled to that order.</returns>
		public async Task<List<EMPhase>> GetPhasesToInstall(int orderId)
		{
			// Produces one EMPhase per matching schedule row, so a phase scheduled twice on the
			// order appears twice; TrimEnd removes trailing spaces from the stored name.
			return await _context.ProjectPhases
				.Join(
				_context.ProjectInstallationSchedule,
				p => p.ProjectPhaseId,
				s => s.ProjectPhaseId,
				(p, s) => new { p, s })
				.Where(h => h.s.ProjectInstallationId == orderId)
				.Select(p =>
				new EMPhase()
				{
					ID = p.p.ProjectPhaseId,
					Name = p.p.PhaseName.TrimEnd()
				})
				.ToListAsync();
 		}

		/// <summary>
		/// This method takes an installation ID and returns the phase.
		/// </summary>
		/// <param name="instId">The ID of the installation record.</param>
		/// <returns>A phase object that corresponds to the phase ID on the installation.</returns>
		public async Task<EMPhase> GetInstallationPhase(int instId)
		{
			// Uses the same join as GetPhasesToInstall but keeps only the first match, with no
			// ordering applied; it returns null when no schedule row has this ID.
			return await _context.ProjectPhases
				.Join(
				_context.ProjectInstallationSchedule,
				p => p.ProjectPhaseId,
				s => s.ProjectPhaseId,
				(p, s) => new { p, s })
				.Where(h => h.s.ProjectInstallationId == instId)
				.Select(p =>
				new EMPhase()
				{
					ID = p.p.ProjectPhaseId,
					Name = p.p.PhaseName.TrimEnd()
				})
				.FirstOrDefaultAsync();
		}

		public async Task<EMPhase> AddFromBOMAsync(ProjectPhases entity, int quoteId, bool onQuote)
		{
			if (entity == null)
			{
				throw new Exception("EMPhaseRepository - AddFromBOMAsync: A phase to save must be provided");
			}

			// With onQuote set, the phase is linked to the quote by one ProjectQuotePhases row
			// and, if it has any BOM, by a ProjectQuoteBom row for the first BOM only, both with
			// sort 0.
			if (onQuote)
			{
				var quotePhase = new ProjectQuotePhases
				{
					ProjectOptionId = entity.ProjectOptionId,
					ProjectPhaseId = entity.ProjectPhaseId,
					PhaseSort = 0,
					ProjectQuoteId = quoteId
				};

				// Here entity.QuotePhases and QuoteBOMs must already be non-null collections,
				// because this method does not create them.
				entity.QuotePhases.Add(quotePhase);

				var bom = entity.BOMs.FirstOrDefault();
				if (bom != null)
				{
					var quoteBom = new ProjectQuoteBom
					{
						Bom = bom,
						ProjectOptionId = entity.ProjectOptionId,
						ProjectQuoteId = quoteId,
						ProjectPhaseId = entity.ProjectPhaseId,
						Bomsort = 0
					};

					entity.QuoteBOMs.Add(quoteBom);
				}
			}

			// AddAsync adds the phase along with every new entity reachable from it, including its
			// BOMs and the quote rows added above, so one SaveChangesAsync inserts them together.
			await _context.ProjectPhases.AddAsync(entity);
			await _context.SaveChangesAsync();
	
			// Conversion runs after the save so the returned object carries the generated phase
			// ID.
			return EMPhase.ConvertBaseProperties(entity);
		}


		public async Task<List<EMPhase>> AddFromBOMMultiAsync(List<ProjectPhases> phases, int quoteId, bool onQuote)
		{
			// A null or empty list throws rather than returning an empty result.
			if (phases == null || phases.Count == 0)
			{
				throw new Exception("EMPhaseRepository - AddFromBOMMultiAsync: A phase to save must be provided");
			}

			foreach(var phase in phases)
			{
				if (onQuote)
				{
					// Any existing quote collections on the phase are replaced, so only the links
					// built here are attached when onQuote is set.
					phase.QuotePhases = new List<ProjectQuotePhases>();
					phase.QuoteBOMs = new List<ProjectQuoteBom>();
					var quotePhase = new ProjectQuotePhases
					{
						ProjectOptionId = phase.ProjectOptionId,
						ProjectPhaseId = phase.ProjectPhaseId,
						PhaseSort = 0,
						ProjectQuoteId = quoteId
					};

					phase.QuotePhases.Add(quotePhase);

					var bom = phase.BOMs.FirstOrDefault();
					if (bom != null)
					{
						var quoteBom = new ProjectQuoteBom
						{
							Bom = bom,
							ProjectOptionId = phase.ProjectOptionId,
							ProjectQuoteId = quoteId,
							ProjectPhaseId = phase.ProjectPhaseId,
							Bomsort = 0
						};

						phase.QuoteBOMs.Add(quoteBom);
					}
				}
			}
			// AddRange plus a single SaveChangesAsync inserts all phases and their linked rows in
			// one save.
			_context.ProjectPhases.AddRange(phases);
			await _context.SaveChangesAsync();

			List<EMPhase> ret = new List<EMPhase>();
			foreach (var phase in phases) { ret.Add(EMPhase.ConvertBaseProperties(phase)); }
			return ret;
		}


		public async Task DeletePhasesAsync(HashSet<int> phaseSet)
		{
			// The transaction makes all seven groups of deletes commit together or not at all.
			using var tx = await _context.Database.BeginTransactionAsync();
			try
			{
				// children -> parent) linear cascade delete
				var bomIds = await _context.ProjectBom.AsNoTracking()
					.Where(b => phaseSet.Contains(b.ProjectPhaseId))
					.Select(b => b.ProjectBomid).ToListAsync();

				// BOM items are matched on their own ProjectPhaseId column rather than through the
				// BOM IDs found above.
				var bomItemIds = await _context.ProjectBomitems.AsNoTracking()
					.Where(i => phaseSet.Contains(i.ProjectPhaseId))
					.Select(i => i.BomitemId).ToListAsync();

				// Finish options and quote items are found through the BOM item IDs, so those IDs
				// are gathered before any removal is queued.
				var finishIds = await _context.ProjectBomitemsSifOptions.AsNoTracking()
					.Where(f => bomItemIds.Contains(f.BomitemId))
					.Select(f => f.ProjectBomitemOptionsId).ToListAsync();

				var quoteItemIds = await _context.ProjectQuoteBomitems.AsNoTracking()
					.Where(q => bomItemIds.Contains(q.BomitemId))
					.Select(q => q.ProjectQuoteBomitemId).ToListAsync();

				var quoteBomIds = await _context.ProjectQuoteBom.AsNoTracking()
					.Where(q => phaseSet.Contains(q.ProjectPhaseId))
					.Select(q => q.ProjectQuoteBomid).ToListAsync();

				var quotePhaseIds = await _context.ProjectQuotePhases.AsNoTracking()
					.Where(q => phaseSet.Contains(q.ProjectPhaseId))
					.Select(q => q.ProjectPhaseQuoteId).ToListAsync();

				// Each removal builds a stub that holds only its key, so rows are deleted without
				// being loaded; the groups are listed children first, phases last.
				_context.ProjectBomitemsSifOptions.RemoveRange(finishIds.Select(id => new ProjectBomitemsSifOptions { ProjectBomitemOptionsId = id }));
				_context.ProjectQuoteBomitems.RemoveRange(quoteItemIds.Select(id => new ProjectQuoteBomitems { ProjectQuoteBomitemId = id }));
				_context.ProjectBomitems.RemoveRange(bomItemIds.Select(id => new ProjectBomitems { BomitemId = id }));
				_context.ProjectBom.RemoveRange(bomIds.Select(id => new ProjectBom { ProjectBomid = id }));
				_context.ProjectQuoteBom.RemoveRange(quoteBomIds.Select(id => new ProjectQuoteBom { ProjectQuoteBomid = id }));
				_context.ProjectQuotePhases.RemoveRange(quotePhaseIds.Select(id => new ProjectQuotePhases { ProjectPhaseQuoteId = id }));
				// An ID in phaseSet with no matching row still queues a delete, and EF Core throws
				// a DbUpdateConcurrencyException when that delete affects no rows, which leads to
				// the rollback below.
				_context.ProjectPhases.RemoveRange(phaseSet.Select(id => new ProjectPhases { ProjectPhaseId = id }));

				await _context.SaveChangesAsync();

				await tx.CommitAsync();
			}
			catch
			{
				// After the rollback the original exception is rethrown unchanged.
				await tx.RollbackAsync();
				throw;
			}
		}

		public async Task MovePhaseToAnotherOption(HashSet<int> phaseIds, int optId)
		{
			// BOMs with their items and the three quote collections are eager-loaded so every
			// dependent row's option ID can be rewritten and saved in one pass.
			List<ProjectPhases> phases = await _context.ProjectPhases
				.Include(p => p.BOMs)
					.ThenInclude(b => b.Items)
				.Include(p => p.QuotePhases)
				.Include(p => p.QuoteBOMs)
				.Include(p => p.QuoteItems)
				.Where(o => phaseIds.Contains(o.ProjectPhaseId))
				.ToListAsync();


			// Only ProjectOptionId is rewritten on the phase and its dependents; ProjectId is left
			// as it was.
			foreach(ProjectPhases phase in phases) {
				phase.ProjectOptionId = optId;
				foreach(ProjectBom bom in phase.BOMs)
				{
					bom.ProjectOptionId = optId;
					foreach(ProjectBomitems item in bom.Items)
					{
						item.ProjectOptionId = optId;
					}
				}
				foreach(ProjectQuotePhases ph in phase.QuotePhases)
				{
					ph.ProjectOptionId = optId;
				}
				foreach (ProjectQuoteBom bom in phase.QuoteBOMs)
				{
					bom.ProjectOptionId = optId;
				}
				foreach(ProjectQuoteBomitems item in phase.QuoteItems)
				{
					item.ProjectOptionId = optId;
				}
			}

			// UpdateRange marks the phases and the reachable loaded entities as Modified, so all
			// their columns are written, not just the option IDs.
			_context.ProjectPhases.UpdateRange(phases);
			await _context.SaveChangesAsync();
			return;
		}
		
		public async Task<List<EMPhase>> GetPhasesForMoveToAsync(int projId)
		{
			// The ParentOption navigation becomes a join in the query, and each result's Option
			// holds only its ID and name.
			return await _context.ProjectPhases.Where(p => p.ProjectId == projId).Select(p =>	
			new EMPhase
			{
				ID = p.ProjectPhaseId,
				Name = p.PhaseName,
				Option = new EMOption
				{
					ID = p.ParentOption.ProjectOptionId,
					Name = p.ParentOption.OptionName					
				}
			})
			.ToListAsync();
		}

		public async Task UpdatePicsOnPhasesAsync(HashSet<int> phaseIds, byte[] pic)
		{
			// An empty set returns early without querying.
			if(phaseIds.Count == 0)
			{
				return;
			}
			// IDs with no matching row are skipped without error.
			var phases = await _context.ProjectPhases.Where(p => phaseIds.Contains(p.ProjectPhaseId)).ToListAsync();

			foreach(var phase in phases)
			{
				phase.Picture = pic;
			}

			await _context.SaveChangesAsync();
		}

		public async Task SavePhaseSortsAsync(IEnumerable<(int PhaseId, string Sort)> updates)
		{
			if (updates == null) return;

			// Avoid checking whole context each update
			var prev = _context.ChangeTracker.AutoDetectChangesEnabled;
			// Change detection is switched off because each stub's PhaseSort is marked modified by
			// hand below.
			_context.ChangeTracker.AutoDetectChangesEnabled = false;

			try
			{
				foreach (var (phaseId, newSort) in updates)
				{
					// Touch only the PROPERTY we care about
					var stub = new ProjectPhases { ProjectPhaseId = phaseId };
					// Attach throws if the context already tracks a phase with this key, for
					// example a phase loaded earlier or an ID repeated in updates.
					_context.Attach(stub);
					var entry = _context.Entry(stub);
					entry.Property(x => x.PhaseSort).CurrentValue = newSort;
					// Only PhaseSort is flagged, so each UPDATE sets just that column; an ID with
					// no row makes SaveChangesAsync throw a concurrency exception.
					entry.Property(x => x.PhaseSort).IsModified = true;        // mark as changed
				}

				await _context.SaveChangesAsync();
			}
			finally
			{
				// restore default behavior
				_context.ChangeTracker.AutoDetectChangesEnabled = prev;
			}
		}

		public async Task<List<EMPhase>> GetPhasesOnQuoteForOrder(int quoteId)
		{
			// Returns one EMPhase per quote-phase row, with OptionID taken from the quote link
			// rather than from the phase.
			return await _context.ProjectQuotePhases
				.AsNoTracking()
				.Where(p => p.ProjectQuoteId == quoteId)
				.Select(p => 
				new EMPhase()
				{
					ID = p.ProjectPhaseId,
					Name = p.ProjectPhase.PhaseName,
					OptionID = p.ProjectOptionId,
					PhaseSort = p.ProjectPhase.PhaseSort
				}).ToListAsync();
		}


		public async Task<List<EMPhase>> GetPhasesOnProjectOrdersAsync(int projectId)
		{
			// quoteIds stays an unexecuted query and becomes a subquery inside the Contains below.
			var quoteIds = _context.ProjectOrderEntry
				   .Where(o => o.ProjectId == projectId && o.ProjectQuoteId.HasValue)
				   .Select(o => o.ProjectQuoteId.Value);

			var q = await _context.ProjectQuotePhases.AsNoTracking()
				.Where(p => quoteIds.Contains(p.ProjectQuoteId))
				.Select(p => new EMPhase
				{
					ID = p.ProjectPhaseId,
					Name = p.ProjectPhase.PhaseName.Trim(),
					OptionID = p.ProjectOptionId,
					PhaseSort = p.ProjectPhase.PhaseSort
				})
				.ToListAsync();

			// Grouping in memory keeps the first row for a phase that appears on several quotes.
			// PhaseSort is a string, so sorting is textual: "10" comes before "2" because '1'
			// sorts before '2'.
			return q
				.GroupBy(p => p.ID)
				.Select(g => g.First())
				.OrderBy(p => p.PhaseSort)
				.ThenBy(p => p.Name)
				.ToList();
		}

		public async Task<List<EMPhase>> GetPhasesToAddFromBOMAsync(int projId)
		{
			// Filters by the parent option's ProjectId, not the phase's own ProjectId column. A
			// null PhaseQty becomes 1 and a null PriceEa becomes 0.
			return await _context.ProjectPhases
				.AsNoTracking()
				.Where(p => p.ParentOption.ProjectId == projId)
				.Select(p =>
				new EMPhase() {
					ID = p.ProjectPhaseId,
					Name = p.PhaseName,
					Description = p.Description,
					PhaseSort = p.PhaseSort,
					PhaseQty = p.PhaseQty ?? 1,
					Option = new EMOption {
						ID = p.ProjectOptionId,
						Name = p.ParentOption.OptionName,
						OptionSort = p.ParentOption.OptSort },
					BOMs = p.BOMs.Select(b => new EMBillOfMaterials {
						ID = b.ProjectBomid,
						Parts = b.Items.Select(i => new EMPart {
							ID = i.BomitemId,
							EndCustomerPrice = i.PriceEa ?? 0m,
							Quantity = ToDecimalPreserve(i.Qty2),
							TaxRate = i.TaxRate,
							Taxable = i.Taxable == 1,
							SpecialTax = i.SpecialTax
						}).ToList()
					}).ToList()
				}).ToListAsync();
		
		}

		/// <summary>
		/// Converts through the round-trip string so the decimal gets the digits the double prints
		/// as; for example, 0.1 formats as "0.1" and parses to 0.1m.
		/// </summary>
		private static decimal ToDecimalPreserve(double? d)
		{
			// A null quantity maps to 0.
			if (!d.HasValue) return 0m;
			// Values beyond the decimal range, infinities included, throw OverflowException.
			// NumberStyles.Float accepts exponent text, so 0.00001, which formats as "1E-05",
			// parses to 0.00001m.
			var v = d.Value;
			// guard extreme overflow (outside [-7.9228E28, 7.9228E28])
			if (v > (double)decimal.MaxValue || v < (double)decimal.MinValue)
				throw new OverflowException($"Value {v} exceeds decimal limits.");

			// "R" = round-trip; Float parse before cast is the key.
			return decimal.Parse(v.ToString("R", CultureInfo.InvariantCulture),
								 NumberStyles.Float,
								 CultureInfo.InvariantCulture);
		}




		#endregion
	}
}
