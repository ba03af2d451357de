namespace jalvoTec.Repositories
{
    // The interface EMJournalCostRepository implements; it adds no members of its own.
    public interface IEMJournalCostRepository
    {
    }
}
