using System;

namespace mirevik.Email.ComposeEmail
{
    #region Document selector DTOs

    /// <summary>
    /// Identifies a document's parent context: which kind of parent and which row within it.
    /// </summary>
    public readonly record struct DocumentParentKey(DocumentParentType Type, int Id);

    /// <summary>
    /// Uniquely identifies a document by both its parent type and its row id.
    /// The document type is part of the key so that equal ids of different parent types
    /// are kept apart.
    /// </summary>
    public readonly record struct DocumentKey(DocumentParentType ParentType, int DocumentId);

    /// <summary>
    /// Lightweight, UI-facing document metadata.
    /// Carries only what the selector needs to choose a file: its key, name, extension and size.
    /// </summary>
    public readonly record struct DocumentMetadataDTO(
        DocumentKey Key,
        string FileName,
        string FileExtension,
        long Size);

    #endregion

    /// <summary>
    /// Represents one selectable matched recipient inside the Compose Email recipient picker.
    /// </summary>
    public record EmailRecipientListItemDTO(RecipientKind Kind, string Name, string Email, int Id)
    {
        // Main text shown in the list.
        // If the person is known by name, show that.
        // If not, fall back to the email address.
        public string DisplayLabel => Name ?? Email;

        // Extra descriptive text shown to the user.
        // This tells the type of match:
        // contact, user, contact group, or user group.
        public string Description => Kind switch
        {
            RecipientKind.Contact => $"{Name} · {Email} · Contact",
            RecipientKind.User => $"{Name} · {Email} · User",
            RecipientKind.ContactGroup => $"{Name} · Contact Group",
            RecipientKind.UserGroup => $"{Name} · User Group",
            RecipientKind.Unknown => Email,
            _ => throw new Exception($"[ {Kind} ] is not a valid recipient type.")
        };

        // Composite key used internally to reliably identify the selected item
        // in the recipient picker.
        //
        // This avoids ambiguity between:
        // - different object types, such as contact/user/group
        // - the same primary id being reused across different kinds (contacts / users)
        // - multiple matches that share the same id but have different labels
        public (RecipientKind Kind, int Id, string DisplayLabel) Key => (Kind, Id, DisplayLabel);
    }

    #region Document type dropdown DTOs

    /// <summary>
    /// Represents one entry in the Attach Document selector dropdown.
    /// </summary>
    public record DocumentTypeDropdownItemDTO(
        DocumentParentType Category,
        string ItemText,
        bool IsDefault);

    #endregion

    #region Email signature DTOs

    /// <summary>
    /// Lightweight, UI-facing shape of one email signature — what populates the compose
    /// window's signature chooser.
    /// </summary>
    public record EmailSignatureListItemDTO(
        int EmailSignatureId,
        string Name,
        bool IsDefault,
        bool UseForNew,
        bool UseForReply);

    /// <summary>
    /// One signature's content — its id, name, and HTML body.
    /// </summary>
    public record EmailSignatureContentDTO(
        int EmailSignatureId,
        string Name,
        string Signature);

    #endregion
}
