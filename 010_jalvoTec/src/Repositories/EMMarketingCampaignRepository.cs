/*
 * Maps marketing campaigns between the MarketingCampaigns table and EMMarketingCampaign objects in
 * both directions. Add and Save reject a null entity, name or category, copy the fields onto a row
 * and call SaveChanges, and Add then writes the generated ID, creation date and creating user back
 * onto the entity. Delete is a soft delete: it sets the row's Deleted flag to 1 and marks the
 * entity. Get and GetAll load the creator and category through Include, return rows whatever their
 * Deleted flag, and convert them with ConvertBaseProperties. GetAllActiveAsync returns only
 * undeleted campaigns whose tracking window covers the current time, with just ID and name filled.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMMarketingCampaignRepository : IEMMarketingCampaignRepository
    {
        /// <summary>
        /// Shared with the EMUserRepository built in Add. Each write calls SaveChanges on this
        /// context, which commits any other pending changes along with it.
        /// </summary>
        private EMDataContext _context;

        public EMMarketingCampaignRepository( EMDataContext context )
        {
            _context = context;
        }

        public EMMarketingCampaign Add( EMMarketingCampaign entity )
        {
            // A null entity throws a plain Exception, while a missing name or category throws
            // EMMissingRequiredFieldException, so callers can tell the cases apart by type.
            if( entity == null )
            {
                throw new Exception( "EMMarketingCampaignRepository - Add: Marketing Campaign cannot be null" );
            }
            else
            {
                if( entity.Name == null )
                {
                    throw new EMMissingRequiredFieldException( "EMMarketingCampaignRepository - Add: Name cannot be null" );
                }

                if( entity.Category == null )
                {
                    throw new EMMissingRequiredFieldException( "EMMarketingCampaignRepository - Add: Category cannot be null" );
                }

                // The new row takes its creation date from the local clock and its user from the
                // context's CurrentUserID, not from the entity. Deleted is not assigned here.
                MarketingCampaigns marketingCampaign = new MarketingCampaigns();
                marketingCampaign.MarketingCampaignName = entity.Name;
                marketingCampaign.TrackFrom = entity.ActiveStart;
                marketingCampaign.TrackTo = entity.ActiveEnd;
                marketingCampaign.MarketingCampaignCategoryId = entity.Category.ID;
                marketingCampaign.CampaignCost = entity.TotalCost;
                marketingCampaign.CreateDate = DateTime.Now;
                marketingCampaign.UserId = _context.CurrentUserID;

                _context.MarketingCampaigns.Add( marketingCampaign );
                // SaveChanges inserts the row and fills MarketingCampaignId with the generated
                // key, which is why the ID is read back only after this call.
                _context.SaveChanges();

                entity.ID = marketingCampaign.MarketingCampaignId;
                entity.CreateDate = marketingCampaign.CreateDate;
                EMUserRepository userRepository = new EMUserRepository( _context );
                // UserId is nullable on the row, so GetValueOrDefault passes 0 to the user lookup
                // when CurrentUserID was null.
                entity.CreatedBy = userRepository.Get( marketingCampaign.UserId.GetValueOrDefault() );
            }

            return entity;
        }

        public void Delete( EMMarketingCampaign entity )
        {
            if( entity == null )
            {
                throw new Exception( "EMMarketingCampaignRepository - Delete: Marketing Campaign cannot be null" );
            }
            else
            {
                // The row is found by entity.ID, and a missing row throws
                // EMObjectNotFoundException before anything is saved.
                MarketingCampaigns marketingCampaign = _context.MarketingCampaigns.Where( m => m.MarketingCampaignId == entity.ID ).SingleOrDefault();

                if( marketingCampaign == null )
                {
                    throw new EMObjectNotFoundException( $"EMMarketingCampaignRepository - Delete: Marketing Campaign with ID {entity.ID} was not found." );
                }
                else
                {
                    // The row stays in the table with Deleted set to 1. GetAllActiveAsync filters
                    // it out with Deleted == 0, but Get and GetAll still return it. The entity's
                    // flag is set only after the save succeeds.
                    marketingCampaign.Deleted = 1;
                    _context.SaveChanges();
                    entity.Deleted = true;
                }
            }
        }

        /// <summary>
        /// Returns a single Marketing Campaign from the database
        /// </summary>
        /// <param name="entityID">The ID of the Marketing Campaign to retrieve</param>
        /// <returns>A single EMMarketingCampaign object with all its properties</returns>
        public EMMarketingCampaign Get( int entityID )
        {
            // Include loads the CreatedBy and Category navigations in the same query so they are
            // filled when ConvertBaseProperties runs. A missing ID throws instead of returning
            // null.
            MarketingCampaigns marketingCampaign = _context.MarketingCampaigns.Include( m => m.CreatedBy )
                                                                              .Include( m => m.Category )
                                                                              .Where( m => m.MarketingCampaignId == entityID )
                                                                              .SingleOrDefault();

            if( marketingCampaign == null )
            {
                throw new EMObjectNotFoundException( $"EMMarketingCampaignRepository - Get: Marketing Campaign with ID {entityID} was not found." );
            }

            return EMMarketingCampaign.ConvertBaseProperties( marketingCampaign );
        }

        /// <summary>
        /// Return all Marketing Campaigns from the eManage database
        /// </summary>
        public List<EMMarketingCampaign> GetAll()
        {
            // There is no Deleted filter, so soft-deleted campaigns are included, and an empty
            // table gives an empty list.
            List<MarketingCampaigns> marketingCampaigns = _context.MarketingCampaigns.Include( m => m.CreatedBy )
                                                                    .Include( m => m.Category )
                                                                    .ToList();

            List<EMMarketingCampaign> emMarketingCampaigns = new List<EMMarketingCampaign>();

            foreach( MarketingCampaigns marketingCampaign in marketingCampaigns )
            {
                EMMarketingCampaign emMarketingCampaign = EMMarketingCampaign.ConvertBaseProperties( marketingCampaign );
                emMarketingCampaigns.Add( emMarketingCampaign );
            }

            return emMarketingCampaigns;
        }

        public async Task<List<EMMarketingCampaign>> GetAllActiveAsync()
        {
            // Results are not tracked by the context. A campaign counts as active when it started
            // at or before now and either has no TrackTo or ends strictly after now. For example,
            // with TrackFrom today 09:00 and TrackTo tomorrow 09:00, a call at noon today includes
            // it, while a call at exactly 09:00 tomorrow excludes it.
            return await _context.MarketingCampaigns.AsNoTracking()
                                                    .Where( m => m.Deleted == 0 && 
                                                                 m.TrackFrom <= DateTime.Now && 
                                                                 ( m.TrackTo == null || m.TrackTo > DateTime.Now ) )
                                                    .Select( m => new EMMarketingCampaign() { ID = m.MarketingCampaignId,
                                                                                             Name = m.MarketingCampaignName.Trim() } )
                                                    .ToListAsync();
        }

        /// <summary>
        /// Saves changes to any updatable property to the database
        /// </summary>
        /// <param name="entity">The EMMarketingCampaign object with changes saved to it</param>
        /// <returns>The EMMarketingCampaign object</returns>
        public EMMarketingCampaign Save( EMMarketingCampaign entity )
        {
            if( entity == null )
            {
                throw new Exception( "EMMarketingCampaignRepository - Save: Marketing Campaign cannot be null" );
            }
            else
            {
                if( entity.Name == null )
                {
                    throw new EMMissingRequiredFieldException( "EMMarketingCampaignRepository - Save: Name cannot be null" );
                }

                if( entity.Category == null )
                {
                    throw new EMMissingRequiredFieldException( "EMMarketingCampaignRepository - Save: Category cannot be null" );
                }

                // Unlike Add, this updates an existing tracked row and also copies Deleted from
                // the entity, so Save can restore or soft-delete a campaign. CreateDate and UserId
                // on the row are left unchanged.
                MarketingCampaigns marketingCampaign = _context.MarketingCampaigns.Where( m => m.MarketingCampaignId == entity.ID ).SingleOrDefault();

                if( marketingCampaign == null )
                {
                    throw new EMObjectNotFoundException( $"EMMarketingCampaignRepository - Save: Unable to find Marketing Campaign with ID of {entity.ID}." );
                }
                else
                {
                    marketingCampaign.MarketingCampaignName = entity.Name;
                    marketingCampaign.TrackFrom = entity.ActiveStart;
                    marketingCampaign.TrackTo = entity.ActiveEnd;
                    marketingCampaign.CampaignCost = entity.TotalCost;
                    // Maps the boolean flag onto the short column: true becomes 1 and false
                    // becomes 0.
                    marketingCampaign.Deleted = ( entity.Deleted ) ? ( short ) 1 : ( short ) 0;
                    marketingCampaign.MarketingCampaignCategoryId = entity.Category.ID;

                    _context.SaveChanges();
                }
            }

            // The same entity object is returned, and no values from the saved row are copied back
            // onto it.
            return entity;
        }
    }
}
