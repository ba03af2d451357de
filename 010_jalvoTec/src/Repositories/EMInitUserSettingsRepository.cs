/*
 * Reads a user's initial settings and records that user's login sessions, both through the one
 * injected EMDataContext. Get loads the first matching row from InitUserSettingsV7 without
 * tracking and converts it. StartUserSession closes every open session for the user, adds a new
 * one and commits both changes together.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.BusinessObjects.User;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvoTec.Repositories
{
    public class EMInitUserSettingsRepository : IEMInitUserSettingsRepository
    {
        private readonly EMDataContext _context;

        public EMInitUserSettingsRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMInitUserSettings Get(int userId)
        {            
            // The ?? throw runs before ConvertBaseProperties, so the converter never receives null
            // and a missing user raises a plain Exception. If several rows share the user id,
            // FirstOrDefault takes one with no defined order.
            return EMInitUserSettings.ConvertBaseProperties(_context.InitUserSettingsV7.AsNoTracking().Where(x => x.Userid == userId).FirstOrDefault() ?? throw new Exception("User Not found In database."));
        }

        public EMInitUserSettings Add(EMInitUserSettings entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMInitUserSettings entity)
        {
            throw new NotImplementedException();
        }

        public EMInitUserSettings Save(EMInitUserSettings entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// End other user sessions and start new session.
        /// </summary>
        /// <param name="userId">User Id</param>
        public void StartUserSession(int userId)
        {
            //End other sessions.
            List<Sessions> sessions = _context.Sessions.Where(u => u.UserId == userId && u.SessionEnd == null).ToList();

            // A session counts as open while SessionEnd is null; each one found is stamped with
            // the current local time.
            foreach (var session in sessions)
            {
                session.SessionEnd = DateTime.Now;
            }

            _context.Sessions.Add(
                new Sessions
                {
                    UserId = userId,
                    SessionStart = DateTime.Now,
                    SessionType = "e-manage | ONE"
                });

            // One SaveChanges writes the closed sessions and the new session together, so nothing
            // is stored if the call fails.
            _context.SaveChanges();
        }
    }
}
