// Stand-in for the QuickBooks Online SDK's ServiceContext (Intuit.Ipp.* is not served): one company (realm), the address
// of the QuickBooks Online service that whoever makes the context gives (no address is built in), and the token that
// authorizes the calls.
using System;
using Intuit.Ipp.Security;

namespace Intuit.Ipp.Core
{
    public class ServiceContext
    {
        public ServiceContext(string realmId, Uri baseUrl, OAuth2RequestValidator requestValidator)
        {
            RealmId = realmId;
            BaseUrl = baseUrl ?? throw new ArgumentNullException(nameof(baseUrl));
            RequestValidator = requestValidator;
        }

        public string RealmId { get; }
        public Uri BaseUrl { get; }
        public OAuth2RequestValidator RequestValidator { get; }
    }
}
