// Stand-in for the QuickBooks Online SDK's JournalEntry (Intuit.Ipp.* is not served): a plain entity that XML (de)serializes; only the members the code calls.
namespace Intuit.Ipp.Data
{
    public class JournalEntry : Transaction
    {
    }
}
