/*
 * Outcome of sending a message. Construction is private, so callers use Ok, which may carry the
 * sent Message, or Failed, which carries an error text and optionally the exception.
 */
using Microsoft.Graph.Models;

namespace jalvoTec.Services.Graph;

public sealed class SendResult
{
    private SendResult(bool success, Message? sentMessage, string? errorMessage, Exception? ex)
    {
        Success = success;
        SentMessage = sentMessage;
        ErrorMessage = errorMessage;
        Exception = ex;
    }

    public bool Success { get; }
    public Message? SentMessage { get; }
    public string? ErrorMessage { get; }
    public Exception? Exception { get; }

    public static SendResult Ok(Message sentMessage = null) => new(true, sentMessage, null, null);
    public static SendResult Failed(string errorMessage, Exception? ex = null) => new(false, null, errorMessage, ex);
}
