/*
 * Reads one user's settings for one corporate division from the data context and converts the
 * stored row into the settings business object. Only the lookup by user and division does any
 * work; Add, Delete, Get by ID and Save each throw NotSupportedException. Missing arguments and
 * missing rows are reported as exceptions rather than as null.
 */
using System;
using System.Linq;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public class EMCorporateDivisionUserSettingsRepository : IEMCorporateDivisionUserSettingsRepository
    {
        private EMDataContext _context;

        public EMCorporateDivisionUserSettingsRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMCorporateDivisionUserSettings Add(EMCorporateDivisionUserSettings entity)
        {
            throw new NotSupportedException();
        }

        public void Delete(EMCorporateDivisionUserSettings entity)
        {
            throw new NotSupportedException();
        }

        public EMCorporateDivisionUserSettings Get(int entityID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Both arguments are checked before the query so that their ID properties can be read; a
        /// null value raises EMMissingRequiredFieldException naming the absent argument.
        /// </summary>
        public EMCorporateDivisionUserSettings Get(EMUser user, EMCorporateDivision corporateDivision)
        {
            if (user == null)
            {
                throw new EMMissingRequiredFieldException("EMCorporateDivisionUserSettingsRepository - Get: User is required.");
            }
            if (corporateDivision == null)
            {
                throw new EMMissingRequiredFieldException("EMCorporateDivisionUserSettingsRepository - Get: Corporate Division is required.");
            }

            // The two filters match on both IDs; SingleOrDefault yields null when no row matches
            // and throws if the pair has more than one row.
            var cdUserSet = _context.CorporateDivisionUser
                .Where(u => u.UserId == user.ID)
                .Where(cd => cd.CorporateDivisionId == corporateDivision.ID)
                .SingleOrDefault();

            if (cdUserSet == null)
            {
                throw new EMObjectNotFoundException($"EMCorporateDivisionUserSettingsRepository - Get: No settings found for User ID# {user.ID} and Corporate Division ID# {corporateDivision.ID}.");
            }
            else
            {
                return EMCorporateDivisionUserSettings.ConvertBaseProperties(cdUserSet);
            }
        }

        public EMCorporateDivisionUserSettings Save(EMCorporateDivisionUserSettings entity)
        {
            throw new NotSupportedException();
        }
    }
}
