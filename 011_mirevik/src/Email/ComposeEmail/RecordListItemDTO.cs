namespace mirevik.Email.ComposeEmail
{
    /// <summary>
    /// Record list item data used by record dropdown
    /// </summary>
    /// <param name="Id">ID of the record</param>
    /// <param name="DisplayLabel">Display label of the record</param>
    public record RecordListItemDTO(int Id, string DisplayLabel);
}
