/*
 * Exception that carries an HTTP status code and the raw response body alongside a readable
 * message.
 */
using System.Net;

namespace jalvoTec.Services.Auth;

public class ApiException(HttpStatusCode statusCode, string message, string? content = null) : Exception(message)
{
    public HttpStatusCode StatusCode { get; } = statusCode;
    public string? Content { get; } = content;
}
