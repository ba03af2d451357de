namespace QBOnlineIntegration
{
    using Intuit.Ipp.Data;

    /// <summary>
    /// Reads the Item entity from a Quickbooks Online company file.
    /// </summary>
    public interface IQBItemRepository
    {
        /// <summary>
        /// Returns the first Item whose Name equals the given text exactly, or null.
        /// </summary>
        Item FindByAccountName(string accountName);
    }
}
