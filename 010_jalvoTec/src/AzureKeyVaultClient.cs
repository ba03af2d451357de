using System;
using System.Threading.Tasks;
using Azure.Identity;
using Azure.Security.KeyVault.Secrets;

namespace jalvoTec
{
    /// <summary>
    /// Reads one secret from Azure Key Vault, signing in with the
    /// directory credentials kept as key rows in the AzureKeyVault table of the given database
    /// (TENANT_ID, CLIENT_ID, CLIENT_SECRET, and VAULT_URI for the vault's address).
    /// </summary>
    public class AzureKeyVaultClient
    {
        private readonly string _connectionString;
        private readonly int _userId;

        public AzureKeyVaultClient(string connectionString, int userId)
        {
            _connectionString = connectionString;
            _userId = userId;
        }

        public async Task<string> GetKeyVaultSecret(string secretName)
        {
            string tenantId, clientId, clientSecret, vaultUri;
            using (var context = new EMDataContext(_connectionString, _userId))
            {
                var keys = new EMAzureKeyVaultRepository(context);
                tenantId = keys.GetTenantId();
                clientId = keys.GetClientId();
                clientSecret = keys.GetClientSecret();
                vaultUri = keys.GetVaultUri();
            }
            var client = new SecretClient(new Uri(vaultUri), new ClientSecretCredential(tenantId, clientId, clientSecret));
            KeyVaultSecret secret = await client.GetSecretAsync(secretName);
            return secret.Value;
        }
    }
}
