/*
 * Response envelope records: a success flag, an XML payload, paging and cache metadata, and an
 * optional error.
 */
namespace MitaNo;

public record Envelope(bool Ok, string DataXml, Meta Meta, ApiError Error = null);

public record Meta(bool CacheHit = false, string NextPage = null, int DurationMs = 0, bool IdempotentReplay = false);

public record ApiError(string Code, string Message, object Details = null);
