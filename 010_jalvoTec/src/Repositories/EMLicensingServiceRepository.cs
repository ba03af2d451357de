/*
 * Checks licensing for a customer and user by reading marketplace-customer data through the
 * live-update context and open sessions through the main context. GetLicenseCount and
 * EnableZipCodeImport each read one field for an update id. IsLicenseValid returns nothing and
 * signals failure by throwing one of the two exceptions declared here.
 */
using System;
using System.Linq;


namespace jalvoTec.Repositories
{
    public class NoLicensesException : Exception
    {
        public NoLicensesException(string message) : base(message) { }
    }
    public class ActiveUsercountExceededException : Exception
    {
        public ActiveUsercountExceededException(string message) : base(message) { }
    }

    public class EMLicensingServiceRepository
    {
        EMDataContext _context;
        EMLiveUpdateContext _liveUpdateContext;

        public EMLicensingServiceRepository(EMDataContext context, EMLiveUpdateContext liveUpdateContext)
        {
            _context = context;
            _liveUpdateContext = liveUpdateContext;
        }

        #region Licencing Methods

        /// <summary>
        /// A missing customer row and a null Licenses value both give 0, so either one makes
        /// IsLicenseValid throw NoLicensesException.
        /// </summary>
        public short GetLicenseCount(string updateID)
        {
               return _liveUpdateContext.MarketplaceCustomers
                        .Where(m => m.UpdateId == updateID)
                        .Select(m => m.Licenses ?? 0)
                        .FirstOrDefault();
        }

        /// <summary>
        /// A missing row or a null flag gives false.
        /// </summary>
        public bool EnableZipCodeImport(string updateID)
        {
            bool enableZipCopyImport = false;
            enableZipCopyImport = _liveUpdateContext.MarketplaceCustomers.Where(m => m.UpdateId == updateID).Select(m => m.ZipcodeImportEnabled ?? false).FirstOrDefault();

             return enableZipCopyImport;
        }

        public void IsLicenseValid(string userName, string updateID)
        {
            short licenseCount = GetLicenseCount(updateID);

            if (licenseCount == 0)
                throw new NoLicensesException("Payment for your e-manage|ONE licenses has not been received. Please have your Administrator contact Example Vendor, Inc. at (555) 010-0100 to facilitate the payment process and reactivate the system.");

            // get user id
            int curUser = _context.Users.Where(u => u.UserName == userName && u.Disabled == 0).Select(u => u.UserId).FirstOrDefault();

            // Open sessions are those with no SessionEnd. The count leaves out the caller's own
            // sessions, Web Portal sessions and user id 1, then adds one for the caller. An
            // unknown or disabled user name gives id 0. Example: with 5 licenses and 5 such
            // sessions the count is 6, so the check throws.
            int sessionCount = _context.Sessions.Where(s => s.UserId != curUser && s.SessionType != "Web Portal" && s.UserId != 1 && s.SessionEnd == null).Count() + 1;

            // The user name Admin passes even when the count is over the limit.
            if (sessionCount > licenseCount && userName != "Admin")
                throw new ActiveUsercountExceededException("All licenses are in use or licensing information has not been entered. Please see your administrator.");
                
        }
        #endregion
    }
}
