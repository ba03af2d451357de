namespace mirevik.Email.ComposeEmail;

/// <summary>Lightweight template row for listing templates.</summary>
public record EmailTemplateListItemDTO(int EmailTemplateId, string Name, bool IsPublic);

/// <summary>Full template including HTML.</summary>
public record EmailTemplateContentDTO(
    int EmailTemplateId,
    string Name,
    string? Html,
    bool IsPublic);
