/*
 * Static entry points for login and the multi-factor steps, each delegating to AuthorizedClient.
 * Authenticate runs the login that sets the shared bearer token, which the later MFA posts then
 * carry.
 */
namespace jalvoTec.Services.Auth;

public static class AuthenticationService
{
    public static async Task<JWT> Authenticate(string username, string password, string connectionString, Clients client)
    {
        return await AuthorizedClient.Login(username, password, connectionString, client);
    }

    public static async Task<string> InitiateMFA(string mfaType)
    {
       return await AuthorizedClient.Post(AuthorizedClient.Endpoints.InitiateMFA, ("mfaType", mfaType));
    }

    public static async Task<string> VerifyMFA(string mfaType, string code)
    {
        // Sends both values as one JSON object with the keys mfaType and code.
        return await AuthorizedClient.Post(AuthorizedClient.Endpoints.VerifyMFACode, ("mfaType", mfaType), ("code", code));
    }
}
