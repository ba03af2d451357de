// Stand-in for the QuickBooks Online SDK's OAuth2RequestValidator (Intuit.Ipp.* is not served): holds the access token
// that a ServiceContext's calls carry as a bearer token.
namespace Intuit.Ipp.Security
{
    public class OAuth2RequestValidator
    {
        public OAuth2RequestValidator(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }

        public void Authorize(System.Net.WebRequest request)
        {
            request.Headers[System.Net.HttpRequestHeader.Authorization] = "Bearer " + AccessToken;
        }
    }
}
