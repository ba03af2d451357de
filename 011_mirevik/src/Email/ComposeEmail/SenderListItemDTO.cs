namespace mirevik.Email.ComposeEmail
{
    /// <summary>
    /// Sender list item data used by sender dropdown
    /// </summary>
    /// <param name="Email">Email address of the sender</param>
    /// <param name="Type">Sender type</param>
    public record SenderListItemDTO(string Email, string Type);
}
