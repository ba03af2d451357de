/*
 * Positional record holding four token strings, including the refresh date as text.
 */
using System.ComponentModel.DataAnnotations;

namespace QBPIntegration
{
    public record QboTokenDto(
        string AccessToken,
        string RefreshToken,
        string RefreshDate,
        string IdentityToken);
}
