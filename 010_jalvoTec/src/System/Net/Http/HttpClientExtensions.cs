using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Net;

namespace System.Net.Http;

public static class HttpClientExtensions
{
    public static void SetBearerToken(this HttpClient client, string token)
    {
        // Trim removes surrounding quotes, so a token passed as a JSON string still applies.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Trim('"'));
    }
}
