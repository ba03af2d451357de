namespace mirevik.Email.ComposeEmail;

/// <summary>Lightweight contact row with its e-mail addresses.</summary>
public record ContactAddressDTO(
    int ContactId,
    string? DisplayName,
    string? WorkEmail,
    string? OtherEmail);
