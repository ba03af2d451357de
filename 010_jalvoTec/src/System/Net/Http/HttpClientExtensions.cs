using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Net;

namespace System.Net.Http;

public static class HttpClientExtensions
{
    public static void SetBearerToken(this HttpClient client, string token)
    {
        // Trim removes surrounding quotes, since Login stores the raw response body.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.Trim('"'));
    }
}
