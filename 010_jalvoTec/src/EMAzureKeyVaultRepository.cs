/*
 * Looks up single values by name in the AzureKeyVault rows of an EMDataContext. Each Get method
 * filters on one fixed KeyName (TENANT_ID, CLIENT_ID, CLIENT_SECRET or VAULT_URI) and returns the
 * Value of the first matching row. Every call runs its own query through the context passed to the
 * constructor, and nothing is cached, so a changed row is seen on the next call.
 */
using System;
using System.Linq;
using jalvoTec.Repositories;

namespace jalvoTec
{
    public class EMAzureKeyVaultRepository : IEMAzureKeyVaultRepository, IEMObjectRepository<EMAzureKeyVault>
    {
        /// <summary>
        /// Supplied by the caller and never disposed here; every getter queries through it.
        /// </summary>
        private EMDataContext _context;

        public EMAzureKeyVaultRepository(EMDataContext context)
        {
            _context = context;
        }

        #region IEMObjectRepository members

        public EMAzureKeyVault Add(EMAzureKeyVault entity)
        {
            throw new NotImplementedException();
        }

        public void Delete(EMAzureKeyVault entity)
        {
            throw new NotImplementedException();
        }

        public EMAzureKeyVault Get(int entityID)
        {
            throw new NotImplementedException();
        }

        public EMAzureKeyVault Save(EMAzureKeyVault entity)
        {
            throw new NotImplementedException();
        }
        #endregion

        public string GetTenantId()
        {
            // With duplicate TENANT_ID rows, whichever row the query yields first wins, since no
            // ordering is applied.
            return _context.AzureKeyVault.Where(k => k.KeyName == "TENANT_ID").FirstOrDefault().Value;
        }

        public string GetClientId()
        {
            return _context.AzureKeyVault.Where(k => k.KeyName == "CLIENT_ID").FirstOrDefault().Value;
        }

        public string GetClientSecret()
        {
            return _context.AzureKeyVault.Where(k => k.KeyName == "CLIENT_SECRET").FirstOrDefault().Value;
        }

        // The vault's address, for AzureKeyVaultClient.
        public string GetVaultUri()
        {
            return _context.AzureKeyVault.Where(k => k.KeyName == "VAULT_URI").FirstOrDefault().Value;
        }
    }
}
