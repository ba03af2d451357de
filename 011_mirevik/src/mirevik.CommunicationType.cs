namespace mirevik
{
    /// <summary>
    /// Where a text or e-mail message was started from: None for the stand-alone messaging window,
    /// Contact for a contact's window (which closes the chooser after sending).
    /// </summary>
    public enum CommunicationType : short
    {
        None,
        Contact
    }
}
