/*
 * Request records for add, update, get and query calls on named entities, plus authorization token
 * requests.
 */
using QBPIntegration;

namespace MitaNo;

public record AddRequest(string Entity, string BodyXml);
public record UpdateRequest(string Entity, string Id, string PatchXml, bool Sparse = true);
public record GetRequest(string Entity, string Id, string[] Fields = null);
/// <summary>
/// Only Sql is required; the other members default to null.
/// </summary>
public record QueryRequest(string Sql, string Entity = null, string PageToken = null, string[] Fields = null);

// Auth requests
public record GetTokenRequest(string AuthorizationCode);
public record ValidateTokenRequest(QboTokenDto Token);
