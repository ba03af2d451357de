/*
 * Reads GST/PST tax templates from the EMDataContext and turns them into EMCanadianTaxProfile
 * objects, either through ConvertBaseProperties or through query projections that fill only a few
 * fields. The only write links a company to a profile by storing the profile's ID on the company
 * row and saving at once. Name lookups also attach the creating user and, when one is set, the
 * corporate division. They do this by building user and division repositories over the same
 * context, so every query here goes through one shared context instance. Add, Delete and Save
 * throw NotSupportedException.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMCanadianTaxProfileRepository : IEMCanadianTaxProfileRepository
    {
        /// <summary>
        /// The context comes from the caller and is also handed to the user and division
        /// repositories created in GetProfileByName.
        /// </summary>
        private EMDataContext _context;

        public EMCanadianTaxProfileRepository( EMDataContext context )
        {
            _context = context;
        }

        public EMCanadianTaxProfile Add( EMCanadianTaxProfile entity )
        {
            throw new NotSupportedException();
        }

        public void Delete( EMCanadianTaxProfile entity )
        {
            throw new NotSupportedException();
        }

        public EMCanadianTaxProfile Get( int entityID )
        {
            // Only positive IDs are queried, and zero or negative IDs throw at once with a message
            // naming the ID. SingleOrDefault throws if more than one template matches and yields
            // null when none does, and that null is passed on to ConvertBaseProperties.
            if( entityID > 0 )
            {
                Gstpsttemplates found = _context.Gstpsttemplates.Where( t => t.GstpsttemplateId == entityID ).SingleOrDefault();
                return EMCanadianTaxProfile.ConvertBaseProperties( found );
            }
            else
            {
                throw new Exception( $"EMCanadianTaxRepository - Could not find a tax profile with an ID of {entityID}" );
            }
        }

        public async Task<EMCanadianTaxProfile> GetAsync( int entityID )
        {
            // FindAsync looks up by primary key and can return an entity the context already
            // tracks without querying the database. Unlike Get, any ID is accepted, including
            // zero, and a missing one returns null instead of throwing.
            var found = await _context.Gstpsttemplates.FindAsync( entityID );

            if( found == null )
            {
                return null;
            }
            else
            {
                return EMCanadianTaxProfile.ConvertBaseProperties( found );
            }
        }

        public List<EMCanadianTaxProfile> GetProfileByName( string parentOrder )
        {
            // TemplateName must equal parentOrder exactly, so several templates sharing a name
            // each become one result, and no match gives an empty list.
            List<Gstpsttemplates> profiles = _context.Gstpsttemplates.Where( c => c.TemplateName == parentOrder ).ToList();
            List<EMCanadianTaxProfile> emProfiles = new List<EMCanadianTaxProfile>();

            foreach( Gstpsttemplates profile in profiles )
            {
                EMCanadianTaxProfile emProfile = EMCanadianTaxProfile.ConvertBaseProperties( profile );

                //// get the associated user for the profile
                EMUserRepository userRepository = new EMUserRepository( _context );
                // A new user repository over the same context is built on each pass of the loop,
                // and UserId is passed as stored.
                emProfile.CreatedBy = userRepository.Get( profile.UserId );

                //// get the associated corporate division
                if( profile.CorporateDivisionId.HasValue )
                {
                    // The division is looked up only when CorporateDivisionId has a value, and
                    // otherwise CorporateDivision is not assigned here.
                    EMCorporateDivisionRepository corpRepository = new EMCorporateDivisionRepository( _context );
                    emProfile.CorporateDivision = corpRepository.Get( profile.CorporateDivisionId.GetValueOrDefault() );
                }

                emProfiles.Add( emProfile );
            }

            return emProfiles;
        }

        public async Task<List<EMCanadianTaxProfile>> GetAllforDivision( int corporateDivisionId )
        {
            // The projection fills only ID and the trimmed name, so every other profile property
            // keeps its default value.
            return await _context.Gstpsttemplates.Where( g => g.CorporateDivisionId == corporateDivisionId )
                                                 .Select( g => new EMCanadianTaxProfile()
                                                 {
                                                     ID = g.GstpsttemplateId,
                                                     Name = g.TemplateName.Trim()
                                                 } )
                                                 .ToListAsync();
        }

        public async Task<List<EMCanadianTaxProfile>> GetAllWithRatesAndAccountsAsync( int corpDivId )
        {
            // Like GetAllforDivision, but it also carries both tax account IDs and the GST and PST
            // rates, each converted with Convert.ToDecimal inside the projection.
            return await _context.Gstpsttemplates.Where( g => g.CorporateDivisionId == corpDivId )
                                                 .Select( g => new EMCanadianTaxProfile()
                                                 {
                                                     ID = g.GstpsttemplateId,
                                                     Name = g.TemplateName.Trim(),
                                                     GSTHSTId = g.GsthsttaxAccountId,
                                                     PSTQSTId = g.PstqsttaxAccountId,
                                                     GST = Convert.ToDecimal( g.Gst ),
                                                     PST = Convert.ToDecimal( g.Pst )
                                                 } )
                                                 .ToListAsync();
        }

        public EMCanadianTaxProfile Save( EMCanadianTaxProfile entity )
        {
            throw new NotSupportedException();
        }

        public async Task<EMCanadianTaxProfile> GetDefaultPayableTemplateForDivision( int corpDivId )
        {
            // No ordering is applied, so if several templates in the division are flagged
            // PayableDefault, whichever the database returns first is used. No flagged template
            // gives null.
            var template = await _context.Gstpsttemplates.Where( g => g.PayableDefault == true && 
                                                                      g.CorporateDivisionId == corpDivId )
                                                          .FirstOrDefaultAsync();
            if( template == null )
            {
                return null;
            }

            return EMCanadianTaxProfile.ConvertBaseProperties( template );
        }

        /// <summary>
        /// Updates the profile to connect to the company record
        /// </summary>
        /// <param name="profile">An Em object representing the tax profile</param>
        /// <param name="companyId">The ID of the company to update</param>
        /// <returns>An awaitable Task</returns>
        public async Task UpdateProfileForCompanyAsync( EMCanadianTaxProfile profile, int companyId )
        {
            // FindAsync returns a tracked company, so the change to GstpsttemplateId is picked up
            // by SaveChangesAsync.
            Companies find = await _context.Companies.FindAsync( companyId );

            if( find == null )
            {
                throw new Exception( $"EMCanadianTaxProfileRepository - UpdateProfileForCompany: Could not find a company with ID {companyId}" );
            }
            else
            {
                // Only profile.ID is read from the profile. SaveChangesAsync also commits any
                // other pending changes in the shared context.
                find.GstpsttemplateId = profile.ID;
                await _context.SaveChangesAsync();
            }
            
        }
    }
}
