/*
 * Turns a non-success HTTP response into an ApiException, returning quietly on 2xx, and the raw
 * body always goes into Content. Only a 400 shows the server's own text; other listed codes get
 * fixed wording.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;

namespace jalvoTec.Services.Auth;

public static class HttpResponseMessageExtensions
{
    public static async Task EnsureSuccessOrThrowAsync(this HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode) return;

        var raw = await response.Content.ReadAsStringAsync();

        // Try to unwrap service "Message" if present (the server may return {"Message": "..."}).
        string friendly = raw;
        try
        {
            using var doc = JsonDocument.Parse(raw);
            // TryGetProperty throws when the root is not an object, such as a JSON array, and the
            // catch then keeps the raw text too.
            if (doc.RootElement.TryGetProperty("Message", out var msg))
                friendly = msg.GetString()!;
        }
        catch { /* not JSON; keep raw */ }

        // Example: a 400 whose body has Message "Bad code" gives the invalid-request line, a new
        // line, then Bad code; a 409 gives "Error 409: " followed by the raw body.
        string friendlyMessage = response.StatusCode switch
        {
            HttpStatusCode.BadRequest => "Invalid request. Please check your input.\n" + friendly,
            HttpStatusCode.Unauthorized => "Login failed: unauthorized. Check your credentials and try again.",
            HttpStatusCode.Forbidden => "Access forbidden. You don’t have permission. Contact your Admin to gain access.",
            HttpStatusCode.NotFound => "Service endpoint not found.",
            HttpStatusCode.InternalServerError => "Server error. Please try again later or contact support.",
            _ => $"Error {(int)response.StatusCode}: {raw}"
        };

        throw new ApiException(response.StatusCode, friendlyMessage, raw);
    }
}
