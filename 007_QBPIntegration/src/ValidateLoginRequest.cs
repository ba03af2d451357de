/*
 * Record pairing a non-empty authorization code and realm id with a division id.
 */
using System.ComponentModel.DataAnnotations;

namespace QBPIntegration;

public record ValidateLoginRequest(
    [Required][MinLength(1)] string AuthorizationCode,
    [Required][MinLength(1)] string RealmId,
    [Required] int CorporateDivisionId);
