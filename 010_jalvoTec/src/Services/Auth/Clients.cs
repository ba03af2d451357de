/*
 * Fixed set of app client ids. The private constructor makes callers pick one of the three
 * presets, and Login sends that preset's ClientId.
 */
namespace jalvoTec.Services.Auth;

/// <summary>
/// Represents an Azure AD app client.
/// </summary>
public readonly struct Clients
{
    public static Clients Desktop = new("<desktop-client-id>");
    public static Clients DesktopAdmin = new("<desktop-admin-client-id>");
    public static Clients DesktopQuickbooks = new("<desktop-quickbooks-client-id>");

    private Clients(string clientId)
    {
        ClientId = clientId;
    }

    public readonly string ClientId;
}
