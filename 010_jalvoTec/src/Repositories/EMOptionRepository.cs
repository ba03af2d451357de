/*
 * Reads and writes project options, the rows beneath them (phases, BOMs, BOM items and their
 * finish rows), and the quote link rows that place an option and its children on a quote, all
 * through one EMDataContext. Some reads convert entities with EMOption.ConvertBaseProperties and
 * then fill children through EMUserRepository and EMPhaseRepository, which are built on the same
 * context. Other reads build business objects inside the query with AsNoTracking. Writes either
 * load and change tracked rows, or attach key-only stub entities so that an update or delete
 * reaches rows without loading them first. DeleteOptionsAsync is the only method that opens an
 * explicit transaction.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Every method works on the context given to the constructor, and the helper repositories it
    /// creates receive that same context, so everything they load or add shares one change tracker
    /// with this class.
    /// </summary>
    public class EMOptionRepository : IEMOptionRepository
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMOption>.Delete(EMOption entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Shared with the EMUserRepository and EMPhaseRepository instances created in Get and
        /// Save, so their tracked entities and this class's are saved by the same SaveChanges
        /// calls.
        /// </summary>
        private EMDataContext _context;

        public EMOptionRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// The required parts are checked in this order, so the first one missing decides the
        /// message. The row is then inserted with OptionalItem 0 and SpecialTax 0 whatever the
        /// entity held. Only the option row is written; phases on the entity are left alone, unlike
        /// in Save.
        /// </summary>
        public EMOption Add(EMOption entity)
        {
            if (entity == null)
            {
                throw new Exception("EMOptionRepository - Save: Option cannot be null");
            }

            if (entity.CreatedBy == null)
            {
                throw new Exception("EMOptionRepository - Save: Created By is a required field.");
            }

            if (entity.Project == null)
            {
                throw new Exception("EMOptionRepository - Save: Project is a required field.");
            }

            if (entity.Name == null)
            {
                throw new Exception("EMOptionRepository - Save: Name is a required field.");
            }

            if (entity.PricingType == null)
            {
                throw new Exception("EMOptionRepository - Save: PricingType is a required field. (usually 'Discount From List')");
            }

            // ConvertBaseProperties turns the business object into a ProjectOptions row. The
            // project and creator keys are then taken from the related objects, which the checks
            // above have shown to be non-null.
            ProjectOptions newOption = EMOption.ConvertBaseProperties(entity);

            newOption.ProjectId = entity.Project.ID;
            newOption.UserId = entity.CreatedBy.ID;
            newOption.OptionalItem = 0;
            newOption.SpecialTax = 0.00M;
            _context.ProjectOptions.Add(newOption);
            _context.SaveChanges();
            // The database generates the key, which is known only after SaveChanges, so it is
            // copied back onto the caller's object here.
            entity.ID = newOption.ProjectOptionId;

            return entity;
        }

        /// <summary>
        /// Inserts a ProjectOptions graph that is already built and returns it converted to an
        /// EMOption. When quoteId is positive, QuoteOptions, QuotePhases and QuoteBOMs on the
        /// entity must be non-null collections, because rows are added to them directly.
        /// </summary>
        public async Task<EMOption> AddFromBOMAsync( ProjectOptions entity, int quoteId )
        {
            if( entity == null )
            {
                throw new Exception( "EMOptionRepository - AddFromBOMAsync: An option to save must be provided" );
            }

            // The quote rows are attached to the option's own collections, so they are inserted in
            // the same save as the option and pick up its generated ID; the phase and BOM are
            // linked by reference for the same reason. A quoteId of zero or less saves the option
            // alone.
            if( quoteId > 0 )
            {
                //create the option in a quote (the option must have an id after being saved)
                ProjectQuoteOptions qopt = new ProjectQuoteOptions()
                {
                    AddedBy = entity.UserId,
                    AddedDate = entity.CreateDate,
                    ProjectQuoteId = quoteId,
                    OptionSort = 0,
                    IsOptional = 0
                };

                entity.QuoteOptions.Add( qopt );
                // Only the first phase and that phase's first BOM are linked to the quote. For an
                // option with two phases, the second phase gets no quote phase row. When Phases is
                // null or empty, only the quote option row is added.
                var phs = entity.Phases?.FirstOrDefault();
                if( phs != null )
                {
                    ProjectQuotePhases qphs = new ProjectQuotePhases()
                    {
                        ProjectPhase = phs,
                        PhaseSort = 0,
                        ProjectQuoteId = quoteId
                    };

                    entity.QuotePhases.Add( qphs );

                    // phs.BOMs must be non-null here. An empty list adds no quote BOM row.
                    ProjectBom qbom = phs.BOMs.FirstOrDefault();
                    if( qbom != null )
                    {
                        ProjectQuoteBom qbomq = new ProjectQuoteBom()
                        {
                            Bom = qbom,
                            ProjectQuoteId = quoteId,
                            ProjectPhase = phs,
                            Bomsort = 0
                        };
                        entity.QuoteBOMs.Add( qbomq );
                    }
                }
            }

            // Adding the root also adds every new entity reachable from it, so the quote rows
            // attached above are inserted by this single SaveChangesAsync.
            await _context.ProjectOptions.AddAsync( entity );
            await _context.SaveChangesAsync();
            return EMOption.ConvertBaseProperties( entity );
        }

        /// <summary>
        /// Loads one option together with its creator and its phases. It throws when no row has the
        /// key or when the row's UserId is 0, and SingleOrDefault also throws if more than one row
        /// matches.
        /// </summary>
        public EMOption Get( int entityID )
        {
            ProjectOptions opt = _context.ProjectOptions.Where( o => o.ProjectOptionId == entityID ).SingleOrDefault();

            if( opt == null )
            {
                throw new Exception( string.Format( "Option with ID {0} was not found.", entityID ) );
            }

            if( opt.UserId == 0 )
            {
                throw new Exception( string.Format( "Option with ID {0} does not have a valid Created By user ID assigned.", entityID ) );
            }

            EMOption o1 = EMOption.ConvertBaseProperties( opt );

            // The user lookup runs in an empty catch, so a failure there is ignored. The option is
            // still returned, with CreatedBy left as ConvertBaseProperties produced it.
            EMUserRepository userRepo = new EMUserRepository( _context );
            try
            {
                o1.CreatedBy = userRepo.Get( opt.UserId );
            }
            catch { }

            // The phases come from EMPhaseRepository.GetPhasesForOption, keyed by the converted
            // option's ID.
            EMPhaseRepository phaseRepo = new EMPhaseRepository( _context );
            o1.Phases = phaseRepo.GetPhasesForOption( o1.ID );

            return o1;
        }

        /// <summary>
        /// Returns every option row of the project, current and non-current versions alike, by
        /// calling Get once per row, so each option costs its own option, user and phase queries.
        /// Any option whose UserId is 0 makes the whole call throw. A null project throws
        /// EMMissingRequiredFieldException, and a project with no options gives an empty list.
        /// </summary>
        public List<EMOption> GetForProject( EMProject parent )
        {
            if( parent == null )
            {
                throw new EMMissingRequiredFieldException( "EMOptionRepository GetForProject: Project is provided is empty." );
            }

            List<ProjectOptions> optList = _context.ProjectOptions.Where( p => p.ProjectId == parent.ID ).ToList();
            if( optList == null )
            {
                throw new Exception( string.Format( "Options for Project ID {0} were not found.", parent.ID ) );
            }

            List<EMOption> returnList = new List<EMOption>();

            foreach( ProjectOptions pOpt in optList )
            {
                returnList.Add( Get( pOpt.ProjectOptionId ) );
            }

            return returnList;
        }

        /// <summary>
        /// Calls Get for each option linked to the quote through ProjectQuoteOptions. An option
        /// linked by two rows appears twice, and an option with UserId 0 makes the call throw.
        /// </summary>
        public List<EMOption> GetOptionsForQuote( int quoteID )
        {
            List<ProjectQuoteOptions> optList = _context.ProjectQuoteOptions.Where( p => p.ProjectQuoteId == quoteID ).ToList();
            if( optList == null )
            {
                throw new Exception( string.Format( "Options with Quote ID {0} were not found.", quoteID ) );
            }

            List<EMOption> returnList = new List<EMOption>();

            foreach( ProjectQuoteOptions pOpt in optList )
            {
                returnList.Add( Get( pOpt.ProjectOptionId ) );
            }

            return returnList;
        }

        /// <summary>
        /// Retrieves the name(s) and ID(s) of the option(s) on a project.
        /// </summary>
        public async Task<List<EMOption>> GetForProjectDropDownAsync( int projectId )
        {
            // Keeps only current versions (NotCurrentVersion 0) and fills just the ID, the trimmed
            // name and the creation date, all inside the SQL. The results are not tracked.
            return await _context.ProjectOptions.AsNoTracking().Where( p => p.ProjectId == projectId && p.NotCurrentVersion == 0 ).Select( p => new EMOption()
            {
                ID = p.ProjectOptionId,
                Name = p.OptionName.Trim(),
                CreateDate = p.CreateDate
            } ).ToListAsync();
        }

        /// <summary>
        /// Builds the current options of a project as a tree down to finish IDs in one query. Only
        /// IDs, trimmed names and trimmed part numbers are filled. Current is true on every result,
        /// because the filter keeps only NotCurrentVersion 0.
        /// </summary>
        public List<EMOption> GetOptionsForProject( int projectID )
        {
            return _context.ProjectOptions.AsNoTracking().Where( o => o.NotCurrentVersion == 0 && o.ProjectId == projectID ).Select( o => new EMOption()
            {
                ID = o.ProjectOptionId,
                Name = o.OptionName.Trim(),
                Current = o.NotCurrentVersion == 0 ? true : false,
                Phases = o.Phases.Select( p => new EMPhase()
                {
                    ID = p.ProjectPhaseId,
                    Name = p.PhaseName.Trim(),
                    BOMs = p.BOMs.Select( b => new EMBillOfMaterials()
                    {
                        ID = b.ProjectBomid,
                        Name = b.Bomname.Trim(),
                        Parts = b.Items.Select( i => new EMPart()
                        {
                            ID = i.BomitemId,
                            PartNumber = i.PartNumber.Trim(),
                            PartOptions = i.Finishes.Select( f => new EMPartOption()
                            {
                                ID = f.ProjectBomitemOptionsId
                            } ).ToList()
                        } ).ToList()
                    } ).ToList()
                } ).ToList()
            } ).ToList();
        }

        /// <summary>
        /// Uses the same filter and tree shape as GetOptionsForProject, but below the option level
        /// only IDs are filled. Phase names, BOM names and part numbers stay unset, which keeps the
        /// query lighter.
        /// </summary>
        public async Task<List<EMOption>> GetOptionsForProjectAsync( int projectID )
        {
            return await _context.ProjectOptions.AsNoTracking().Where( o => o.NotCurrentVersion == 0 && o.ProjectId == projectID ).Select( o => new EMOption()
            {
                ID = o.ProjectOptionId,
                Name = o.OptionName.Trim(),
                Current = o.NotCurrentVersion == 0 ? true : false,
                Phases = o.Phases.Select( p => new EMPhase()
                {
                    ID = p.ProjectPhaseId,
                    BOMs = p.BOMs.Select( b => new EMBillOfMaterials()
                    {
                        ID = b.ProjectBomid,
                        Parts = b.Items.Select( i => new EMPart()
                        {
                            ID = i.BomitemId,
                            PartOptions = i.Finishes.Select( f => new EMPartOption()
                            {
                                ID = f.ProjectBomitemOptionsId
                            } ).ToList()
                        } ).ToList()
                    } ).ToList()
                } ).ToList()
            } ).ToListAsync();
        }

        /// <summary>
        /// Has no NotCurrentVersion filter, so it returns every version of every option on the
        /// project, with Current telling them apart. It goes down to BOMs but not to parts.
        /// </summary>
        public async Task<List<EMOption>> GetOptionsAndChildrenForProjectAsync( int projectID )
        {
            // OnCurrentQuote is always false in this result. CreatedBy is read through the
            // option's creator navigation. The nested Option and Phase objects on phases and BOMs
            // are new objects holding only an ID and a name, not references to the enclosing
            // results.
            return await _context.ProjectOptions.AsNoTracking().Where( o => o.ProjectId == projectID ).Select( o => new EMOption()
            {
                ID = o.ProjectOptionId,
                Name = o.OptionName.Trim(),
                Current = o.NotCurrentVersion == 0 ? true : false,
                OnCurrentQuote = false,
                CreateDate = o.CreateDate,
                PricingType = o.PricingType,
                Type = o.OptionType,
                OptionDescription = o.OptionDescription,
                OptionDescriptionHTML = o.OptionDescriptionHtml,
                Note = o.OptionNote,
                ProjectID = o.ProjectId,
                OptionSort = o.OptSort,
                Optional = o.OptionalItem == 1 ? true : false,
                CreatedBy = new EMUser
                {
                    ID = o.CreatedBy.UserId,
                    FullName = o.CreatedBy.FullName.Trim()
                },
                Phases = o.Phases.Select( p => new EMPhase()
                {
                    ID = p.ProjectPhaseId,
                    Name = p.PhaseName.Trim(),
                    CreateDate = p.CreateDate,
                    Description = p.Description,
                    HTMLDescription = p.Htmldescription,
                    PhaseQty = p.PhaseQty,
                    PhaseUom = p.PhaseUom,
                    PhaseSort = p.PhaseSort,
                    Note = p.Note,
                    OptionID = o.ProjectOptionId,
                    InstallersPerDay = p.InstallersDay,
                    InstallationDays = p.Days,
                    Option = new EMOption
                    {
                        ID = o.ProjectOptionId,
                        Name = o.OptionName.Trim()
                    },
                    BOMs = p.BOMs.Select( b => new EMBillOfMaterials()
                    {
                        ID = b.ProjectBomid,
                        Name = b.Bomname.Trim(),
                        CreateDate = b.CreateDate,
                        OptionID = b.ProjectOptionId,
                        PhaseID = p.ProjectPhaseId,
                        Starters = b.Starters,
                        Phase = new EMPhase
                        {
                            ID = p.ProjectPhaseId,
                            Name = p.PhaseName.Trim()
                        },
                        Option = new EMOption
                        {
                            ID = o.ProjectOptionId,
                            Name = o.OptionName.Trim()
                        }
                    } ).ToList()
                } ).ToList()
            } ).ToListAsync();
        }

        /// <summary>
        /// Checks and inserts the option exactly as Add does, then saves each phase, reloads the
        /// option and writes its total onto the project. The option must be inserted first so that
        /// entity.ID is set before the phases point back to it. entity.Phases must be non-null.
        /// </summary>
        public EMOption Save( EMOption entity )
        {
            if( entity == null )
            {
                throw new Exception( "EMOptionRepository - Save: Option cannot be null" );
            }

            if( entity.CreatedBy == null )
            {
                throw new Exception( "EMOptionRepository - Save: Created By is a required field." );
            }

            if( entity.Project == null )
            {
                throw new Exception( "EMOptionRepository - Save: Project is a required field." );
            }

            if( entity.Name == null )
            {
                throw new Exception( "EMOptionRepository - Save: Name is a required field." );
            }

            if( entity.PricingType == null )
            {
                throw new Exception( "EMOptionRepository - Save: PricingType is a required field. (usually 'Discount From List')" );
            }

            ProjectOptions newOption = EMOption.ConvertBaseProperties( entity );

            newOption.ProjectId = entity.Project.ID;
            newOption.UserId = entity.CreatedBy.ID;
            newOption.OptionalItem = 0;
            newOption.SpecialTax = 0.00M;
            _context.ProjectOptions.Add( newOption );
            _context.SaveChanges();
            entity.ID = newOption.ProjectOptionId;

            EMPhaseRepository phaseRepo = new EMPhaseRepository( this._context );

            // Each phase gets this option and its creator before EMPhaseRepository.Save, which
            // shares this context.
            foreach( EMPhase p in entity.Phases )
            {
                p.Option = entity;
                p.CreatedBy = entity.CreatedBy;
                phaseRepo.Save( p );
            }

            // The caller receives the reloaded object with the creator and phases that Get builds,
            // not the entity passed in.
            EMOption entityWithChildren = Get( newOption.ProjectOptionId );

            // The project row must exist. Its ApproxValue is overwritten with this one option's
            // TotalSellPrice, not a sum over the project's options.
            Projects updateApproxVal = _context.Projects.Where( p => p.ProjectId == entity.Project.ID ).SingleOrDefault();
            updateApproxVal.ApproxValue = entityWithChildren.TotalSellPrice;
            _context.SaveChanges();

            return entityWithChildren;
        }

        /// <summary>
        /// Updates the name and visibility of an option.
        /// </summary>
        public async Task SaveBaseOptionAsync( EMOption entity )
        {
            if( entity == null )
            {
                throw new Exception( "EMOptionRepository - SaveBaseOptionAsync: An option to update was not supplied." );
            }

            // FindAsync returns an entity this context already tracks before it queries, and the
            // method throws when no row has the ID.
            ProjectOptions opt = await _context.ProjectOptions.FindAsync( entity.ID );
            if( opt == null )
            {
                throw new Exception( string.Format( "EMOptionRepository - SaveBaseOptionAsync: Could not find Option with ID of {0}.", entity.ID ) );
            }

            // Six columns are written. Picture, the HTML description and the sort value stay as
            // they are.
            opt.OptionName = entity.Name;
            opt.OptionDescription = entity.OptionDescription;
            opt.OptionNote = entity.Note;
            // Current true maps to NotCurrentVersion 0 and false to 1. Optional true maps to
            // OptionalItem 1 and false to 0.
            opt.NotCurrentVersion = (short)( entity.Current ? 0 : 1 );
            opt.PricingType = entity.PricingType;
            opt.OptionalItem = (short)( entity.Optional ? 1 : 0 );

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// When an option is updated, checks if any quote(s) it exists on (and whose valid flag = 1)
        /// have only 1 option. If so, clears the valid and most likely flags of those quotes, thus
        /// marking the quote invalid.
        /// </summary>
        public async Task UpdateValidQuotesFromOptionAsync( int optId )
        {
            // A quote qualifies only when Valid is 1 and its sole option row belongs to this
            // option. For example, when option 5 is updated, a valid quote holding options 5 and 9
            // is left unchanged, while a valid quote holding only 5 is cleared.
            List<int> quoteIds = await _context.ProjectQuotes.AsNoTracking().Where( o => o.QuoteOptions.Any( qo => qo.ProjectOptionId == optId ) &&
                o.QuoteOptions.Count == 1 && o.Valid == 1 ).Select( o => o.ProjectQuoteId ).ToListAsync();
            foreach( int qId in quoteIds )
            {
                // A key-only stub with just Valid and MostLikely marked modified makes SaveChanges
                // update those two columns without loading the quote. Attach fails if this context
                // already tracks a ProjectQuotes with the same key. With no matching quotes, the
                // save writes nothing.
                var stub = new ProjectQuotes { ProjectQuoteId = qId, Valid = 0, MostLikely = 0 };
                _context.ProjectQuotes.Attach( stub );
                _context.Entry( stub ).Property( x => x.Valid ).IsModified = true;
                _context.Entry( stub ).Property( x => x.MostLikely ).IsModified = true;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Counts the number of options on a project.
        /// </summary>
        public int CountExistingOptions( int parentId )
        {
            // Counts every option row on the project, whether current or not.
            return _context.ProjectOptions.Where( p => p.ProjectId == parentId ).Count();
        }

        /// <summary>
        /// Gets an Option + project information.
        /// </summary>
        public EMOption GetForQQ( int projectId )
        {
            // No ordering is applied, so when the project has several options the database decides
            // which one comes back. The Project navigation is loaded through Include.
            return EMOption.ConvertBaseProperties( _context.ProjectOptions.Where( p => p.ProjectId == projectId ).Include( p => p.Project ).FirstOrDefault() );
        }

        /// <summary>
        /// Saves a new option description and image.
        /// </summary>
        public async Task UpdateDescriptionAndPic( EMOption entity )
        {
            if( entity == null )
            {
                throw new Exception( "EMOptionRepository - UpdateDescriptionAndPic: No Option was supplied to update" );
            }

            // FindAsync prefers an entity this context already tracks, and the method throws when
            // the ID is absent.
            ProjectOptions opt = await _context.ProjectOptions.FindAsync( entity.ID );
            if( opt == null )
            {
                throw new Exception( string.Format( "EMOptionRepository - UpdateDescriptionAndPic: No Option with ID of {0} was found", entity.ID ) );
            }

            // Only the plain description, the HTML description and the picture are replaced.
            opt.OptionDescription = entity.OptionDescription;
            opt.OptionDescriptionHtml = entity.OptionDescriptionHTML;
            opt.Picture = entity.Picture;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Gets an Option without any of its children.
        /// </summary>
        public EMOption GetBaseOption( int entityID )
        {
            // Runs the same lookup and the same two checks as Get, but loads no user and no
            // phases, so CreatedBy and Phases stay as ConvertBaseProperties left them.
            ProjectOptions opt = _context.ProjectOptions.Where( o => o.ProjectOptionId == entityID ).SingleOrDefault();

            if( opt == null )
            {
                throw new Exception( string.Format( "Option with ID {0} was not found.", entityID ) );
            }

            if( opt.UserId == 0 )
            {
                throw new Exception( string.Format( "Option with ID {0} does not have a valid Created By user ID assigned.", entityID ) );
            }

            return EMOption.ConvertBaseProperties( opt );
        }

        /// <summary>
        /// Gets the phases for an option, each with the IDs and names of its BOMs.
        /// </summary>
        public async Task<List<EMPhase>> GetPhasesForOptionAsync( int optId )
        {
            // Fills phase details and, for each BOM, only its ID and trimmed name. The results are
            // untracked, and an option with no phases gives an empty list.
            return await _context.ProjectPhases.AsNoTracking().Where( p => p.ProjectOptionId == optId ).Select( p => new EMPhase
            {
                ID = p.ProjectPhaseId,
                Name = p.PhaseName.Trim(),
                CreateDate = p.CreateDate,
                Description = p.Description,
                HTMLDescription = p.Htmldescription,
                RTFDescription = p.RtfDescription,
                Picture = p.Picture,
                CombinedNameDescription = p.CombinedPhaseNameDescription,
                BOMs = p.BOMs.Select( b => new EMBillOfMaterials()
                {
                    ID = b.ProjectBomid,
                    Name = b.Bomname.Trim()
                }
                ).ToList()
            } ).ToListAsync();
        }

        /// <summary>
        /// Removes an option, its phases, BOMs and Items from a quote.
        /// </summary>
        /// <param name="optionId"></param>
        /// <param name="quoteId"></param>
        public async Task RemoveOptionAndChildrenFromQuoteAsync( int optionId, int quoteId )
        {
            // Throws InvalidOperationException when the option is not on the quote, and
            // SingleOrDefaultAsync also throws if the pair appears on more than one row. Child
            // rows are matched by the option and quote IDs stored on them, and all four removals
            // are sent in the one SaveChanges at the end.
            ProjectQuoteOptions quoteOpt = await _context.ProjectQuoteOptions.SingleOrDefaultAsync( x =>
                x.ProjectOptionId == optionId && x.ProjectQuoteId == quoteId )
                ?? throw new InvalidOperationException( $"Could not find option {optionId} on quote {quoteId}" );

            List<ProjectQuoteBomitems> quoteItems = await _context.ProjectQuoteBomitems.Where( x =>
                x.ProjectOptionId == optionId && x.ProjectQuoteId == quoteId ).ToListAsync();

            List<ProjectQuoteBom> quoteBoms = await _context.ProjectQuoteBom.Where( x =>
                x.ProjectOptionId == optionId && x.ProjectQuoteId == quoteId ).ToListAsync();

            List<ProjectQuotePhases> quotePhases = await _context.ProjectQuotePhases.Where( x =>
                x.ProjectOptionId == optionId && x.ProjectQuoteId == quoteId ).ToListAsync();

            _context.ProjectQuoteBomitems.RemoveRange( quoteItems );
            _context.ProjectQuoteBom.RemoveRange( quoteBoms );
            _context.ProjectQuotePhases.RemoveRange( quotePhases );
            _context.ProjectQuoteOptions.Remove( quoteOpt );

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Adds an option, its phases, BOMs and Items to a quote.
        /// </summary>
        /// <param name="entity">option with all its phases, boms, etc attached</param>
        /// <param name="quoteId">quote ID to add these to</param>
        public async Task AddOptionAndChildrenToQuoteAsync( EMOption entity, int quoteId )
        {
            // Adding the option again replaces its existing rows. The raw SQL deletes this
            // option's rows on this quote from items up to the option link. It runs at once,
            // separately from the SaveChanges below, and ExecuteSqlRawAsync sends {0} and {1} as
            // parameters.
            if ( await _context.ProjectQuoteOptions.AsNoTracking().CountAsync( x => x.ProjectOptionId == entity.ID && x.ProjectQuoteId == quoteId ) > 0 )
            {
                await _context.Database.ExecuteSqlRawAsync(@"DELETE FROM ProjectQuoteBOMItems WHERE ProjectOptionID = {0} AND ProjectQuoteID = {1};
                                                             DELETE FROM ProjectQuoteBOM WHERE ProjectOptionID = {0} AND ProjectQuoteID = {1};
                                                             DELETE FROM ProjectQuotePhases WHERE ProjectOptionID = {0} AND ProjectQuoteID = {1};
                                                             DELETE FROM ProjectQuoteOptions WHERE ProjectOptionID = {0} AND ProjectQuoteID = {1};",
                                                            entity.ID, quoteId );
            }

            // entity.CreatedBy must be non-null, because its ID becomes AddedBy.
            var quoteOpt = new ProjectQuoteOptions
            {
                AddedBy = entity.CreatedBy.ID,
                AddedDate = entity.CreateDate,
                ProjectQuoteId = quoteId,
                OptionSort = 0,
                IsOptional = 0,
                ProjectOptionId = entity.ID,
                // No other fields are needed
            };

            // One quote phase row is made per phase. entity.Phases, each phase's BOMs and each
            // BOM's Parts must be non-null for these selects.
            var quotePhases = entity.Phases.Select( p => new ProjectQuotePhases
            {
                ProjectOptionId = entity.ID,
                ProjectPhaseId = p.ID,
                PhaseSort = 0,
                // No other fields are needed
                ProjectQuoteId = quoteId,
            } ).ToList();

            var quoteBoms = entity.Phases.SelectMany( p => p.BOMs, ( p, b ) => new ProjectQuoteBom
            {
                ProjectOptionId = entity.ID,
                ProjectPhaseId = p.ID,
                ProjectBomid = b.ID,
                Bomsort = 0,
                // No other fields are needed
                ProjectQuoteId = quoteId,
            } ).ToList();

            // New line numbers continue after the highest one already on the quote, across all its
            // options. MaxAsync over a nullable short yields null when no row matches, which gives
            // 0. For example, a highest value of 7 and three parts gives 8, 9 and 10, while an
            // empty quote gives 1, 2 and 3.
            short maxLine = ( await _context.ProjectQuoteBomitems
                .Where( x => x.ProjectQuoteId == quoteId && x.LineNumber != null )
                .MaxAsync( x => (short?)x.LineNumber ) ) ?? 0;
            short nextLine = (short)( maxLine + 1 );

            // nextLine++ runs while ToList enumerates, so numbering follows phase order, then BOM
            // order, then part order. The counter is a short, and values past 32767 wrap under
            // C#'s default unchecked arithmetic.
            var quoteBomItems = entity.Phases
                .SelectMany( p => p.BOMs, ( p, b ) => new { Phase = p, Bom = b } )
                .SelectMany( pb => pb.Bom.Parts, ( pb, part ) => new ProjectQuoteBomitems
                {
                    ProjectOptionId = entity.ID,
                    ProjectPhaseId = pb.Phase.ID,
                    ProjectBomid = pb.Bom.ID,
                    ProjectQuoteId = quoteId,
                    BomitemId = part.ID,
                    BomitemSort = 0,
                    LineNumber = nextLine++
                } ).ToList();

            // With automatic detection off, Add and AddRange skip a DetectChanges scan on each
            // call, and the new entities are still marked Added. The finally block sets the flag
            // back to true rather than to its earlier value, before SaveChanges runs.
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                _context.ProjectQuoteOptions.Add( quoteOpt );
                _context.ProjectQuotePhases.AddRange( quotePhases );
                _context.ProjectQuoteBom.AddRange( quoteBoms );
                _context.ProjectQuoteBomitems.AddRange( quoteBomItems );
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Deletes a set of options by first compiling a list of IDs for its children components
        /// </summary>
        public async Task DeleteOptionsAsync( HashSet<int> optIds )
        {
            // A single transaction covers all lookups and the one SaveChanges, and any failure
            // rolls back and rethrows. Project rows are found by walking down from the options
            // through phases, BOMs, items and finishes, while quote rows are found by their
            // ProjectOptionId. For example, an option with two phases, each with one BOM of three
            // items, gives 2 phase IDs, 2 BOM IDs and 6 item IDs.
            using ( var tx = await _context.Database.BeginTransactionAsync() )
            {
                try
                {
                    // 1) Get list of options on quotes
                    List<int> quoteOptionIds = await _context.ProjectQuoteOptions.AsNoTracking().Where( qo => optIds.Contains( qo.ProjectOptionId ) ).Select( qo => qo.ProjectQuoteOptionId ).ToListAsync();

                    // 2) Get list of project phases
                    List<int> phaseIds = await _context.ProjectPhases.AsNoTracking().Where( ph => optIds.Contains( ph.ProjectOptionId ) ).Select( ph => ph.ProjectPhaseId ).ToListAsync();

                    // 3) Get list of quote phases
                    List<int> quotePhaseIds = await _context.ProjectQuotePhases.AsNoTracking().Where( qp => optIds.Contains( qp.ProjectOptionId ) ).Select( qp => qp.ProjectPhaseQuoteId ).ToListAsync();

                    // 4) Get list of project BOMs
                    List<int> bomIds = await _context.ProjectBom.AsNoTracking().Where( b => phaseIds.Contains( b.ProjectPhaseId ) ).Select( b => b.ProjectBomid ).ToListAsync();

                    // 5) Get list of quote BOMs
                    List<int> quoteBomIds = await _context.ProjectQuoteBom.AsNoTracking().Where( qb => optIds.Contains( qb.ProjectOptionId ) ).Select( qb => qb.ProjectQuoteBomid ).ToListAsync();

                    // 6) Get list of project items
                    List<int> bomItemIds = await _context.ProjectBomitems.AsNoTracking().Where( bi => bomIds.Contains( bi.ProjectBomid ) ).Select( bi => bi.BomitemId ).ToListAsync();

                    // 7) Get list of project finishes
                    List<int> finishIds = await _context.ProjectBomitemsSifOptions.AsNoTracking().Where( f => bomItemIds.Contains( f.BomitemId ) ).Select( f => f.ProjectBomitemOptionsId ).ToListAsync();

                    // 8) Get list of quote items
                    List<int> quoteItemIds = await _context.ProjectQuoteBomitems.AsNoTracking().Where( qi => optIds.Contains( qi.ProjectOptionId ) ).Select( qi => qi.ProjectQuoteBomitemId ).ToListAsync();

                    // 9) Delete project Finishes
                    _context.ProjectBomitemsSifOptions.RemoveRange( finishIds.Select( id => new ProjectBomitemsSifOptions { ProjectBomitemOptionsId = id } ) );

                    // 10) Delete project items
                    _context.ProjectBomitems.RemoveRange( bomItemIds.Select( id => new ProjectBomitems { BomitemId = id } ) );

                    // 11) Delete project BOMs
                    _context.ProjectBom.RemoveRange( bomIds.Select( id => new ProjectBom { ProjectBomid = id } ) );

                    // 12) Delete quote items
                    _context.ProjectQuoteBomitems.RemoveRange( quoteItemIds.Select( id => new ProjectQuoteBomitems { ProjectQuoteBomitemId = id } ) );

                    // 13) Delete quote BOMs
                    _context.ProjectQuoteBom.RemoveRange( quoteBomIds.Select( id => new ProjectQuoteBom { ProjectQuoteBomid = id } ) );

                    // 14) Delete quote phases
                    _context.ProjectQuotePhases.RemoveRange( quotePhaseIds.Select( id => new ProjectQuotePhases { ProjectPhaseQuoteId = id } ) );

                    // 15) Delete quote options
                    _context.ProjectQuoteOptions.RemoveRange( quoteOptionIds.Select( id => new ProjectQuoteOptions { ProjectQuoteOptionId = id } ) );

                    // 16) Delete project phases
                    _context.ProjectPhases.RemoveRange( phaseIds.Select( id => new ProjectPhases { ProjectPhaseId = id } ) );

                    // 17) Delete project options
                    _context.ProjectOptions.RemoveRange( optIds.Select( id => new ProjectOptions { ProjectOptionId = id } ) );

                    // Each key-only stub handed to RemoveRange is tracked as Deleted, so this save
                    // removes every collected row without having loaded it.
                    await _context.SaveChangesAsync();
                    await tx.CommitAsync();
                }
                catch
                {
                    await tx.RollbackAsync();
                    throw;
                }
            }
        }

        /// <summary>
        /// Moves an option to another project in a mass manner.
        /// </summary>
        public async Task MoveOptionToAnotherProject( HashSet<int> optIds, int newProjID )
        {
            // update parent project
            var optsToMove = await _context.ProjectOptions
                .Include( o => o.Phases )
                .ThenInclude( p => p.BOMs )
                .Where( o => optIds.Contains( o.ProjectOptionId ) )
                .ToListAsync();

            // The options are loaded tracked, with their phases and BOMs, and the new project ID
            // is set on the option, on each phase and on each BOM.
            foreach( var opt in optsToMove )
            {
                opt.ProjectId = newProjID;
                foreach( var phase in opt.Phases )
                {
                    phase.ProjectId = newProjID;
                    foreach( var bom in phase.BOMs )
                    {
                        bom.ProjectId = newProjID;
                    }
                }
            }

            // truncate quote children
            var quoteOptionIds = await _context.ProjectQuoteOptions
                .Where( qo => optIds.Contains( qo.ProjectOptionId ) )
                .Select( qo => qo.ProjectQuoteOptionId )
                .ToListAsync();

            // These lookups collect the option's quote rows on every quote, not just one, so after
            // the move the options are off all of their quotes.
            var quotePhaseIds = await _context.ProjectQuotePhases
                .Where( qp => optIds.Contains( qp.ProjectOptionId ) )
                .Select( qp => qp.ProjectPhaseQuoteId )
                .ToListAsync();

            var quoteBomIds = await _context.ProjectQuoteBom
                .Where( qb => optIds.Contains( qb.ProjectOptionId ) )
                .Select( qb => qb.ProjectQuoteBomid )
                .ToListAsync();

            var quoteItemIds = await _context.ProjectQuoteBomitems
                .Where( qi => optIds.Contains( qi.ProjectOptionId ) )
                .Select( qi => qi.ProjectQuoteBomitemId )
                .ToListAsync();

            // delete from deepest to shallowest
            _context.ProjectQuoteBomitems.RemoveRange( quoteItemIds.Select( id =>
                new ProjectQuoteBomitems { ProjectQuoteBomitemId = id } ) );

            _context.ProjectQuoteBom.RemoveRange( quoteBomIds.Select( id =>
                new ProjectQuoteBom { ProjectQuoteBomid = id } ) );

            _context.ProjectQuotePhases.RemoveRange( quotePhaseIds.Select( id =>
                new ProjectQuotePhases { ProjectPhaseQuoteId = id } ) );

            _context.ProjectQuoteOptions.RemoveRange( quoteOptionIds.Select( id =>
                new ProjectQuoteOptions { ProjectQuoteOptionId = id } ) );

            // UpdateRange marks the loaded options Modified in full, and change detection picks up
            // the edited phases and BOMs. The move and the quote-row deletes are then written in
            // one SaveChanges call.
            _context.ProjectOptions.UpdateRange( optsToMove );

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Saves a given option picture to a list of options.
        /// </summary>
        public async Task UpdatePicsOnOptionsAsync( HashSet<int> optIds, byte[] pic )
        {
            // An empty set returns before any query runs.
            if( optIds.Count == 0 )
                return;

            List<ProjectOptions> projOpts = await _context.ProjectOptions.Where( o => optIds.Contains( o.ProjectOptionId ) ).ToListAsync();

            foreach( var o in projOpts )
            {
                // The same array instance is assigned to every option.
                o.Picture = pic;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Writes only OptSort for each pair, using key-only stubs, and a null sequence returns at
        /// once. Each OptionId must appear once and must not already be tracked by this context, or
        /// Attach fails.
        /// </summary>
        public async Task SaveOptionSortsAsync( IEnumerable<(int OptionId, string Sort)> updates )
        {
            if( updates == null ) return;

            // The earlier detection setting is saved and restored, so callers find the flag as
            // they left it.
            bool prev = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                foreach( var (id, sort) in updates )
                {
                    var stub = new ProjectOptions { ProjectOptionId = id };
                    _context.Attach( stub );
                    // Setting the value and flagging IsModified is what marks the column for
                    // update while detection is off, and the UPDATE then sets OptSort alone.
                    _context.Entry( stub ).Property( x => x.OptSort ).CurrentValue = sort;
                    _context.Entry( stub ).Property( x => x.OptSort ).IsModified = true;
                }
                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = prev;
            }
        }

        /// <summary>
        /// Copies an entire option and reparents it to the same project.
        /// </summary>
        public async Task<EMOption> DuplicateEntireOptionAsync( int optId, string optName, string phaseName)
        {
            // The whole tree is loaded untracked, through items to both SIFPart and Finishes, so
            // that the copy from DuplicateOption can be added as new rows. The Include chain is
            // repeated to reach both branches, and optId must match a row.
            var origOpt = await _context.ProjectOptions.AsNoTracking().Include( o => o.Phases ).ThenInclude( p => p.BOMs ).ThenInclude( b => b.Items ).ThenInclude( i => i.SIFPart ).Include( o => o.Phases ).ThenInclude( p => p.BOMs ).ThenInclude( b => b.Items ).ThenInclude( i => i.Finishes ).Where( o => o.ProjectOptionId == optId ).SingleOrDefaultAsync();
            ProjectOptions newOpt = EMOption.DuplicateOption( origOpt );

            if( !string.IsNullOrEmpty( optName ) )
            {
                newOpt.OptionName = optName;
            }

            if( !string.IsNullOrEmpty( phaseName ) )
            {
                // only the primary phase (one without an AutoPartPhaseId) is renamed
                var primaryPhase = newOpt.Phases
                    .Where( p => !p.AutoPartPhaseId.HasValue )
                    .FirstOrDefault();
                if( primaryPhase != null )
                {
                    primaryPhase.PhaseName = phaseName;
                }
            }

            // Add inserts the whole copied graph in one save, and the generated keys are on the
            // copied entities before they are converted.
            _context.ProjectOptions.Add( newOpt );

            await _context.SaveChangesAsync();
            EMOption newOption = EMOption.ConvertBaseProperties( newOpt );
            // CreatedBy is set to Globals.LoggedInUser rather than read from the saved row.
            newOption.CreatedBy = Globals.LoggedInUser;
            return newOption;
        }
    }
}
