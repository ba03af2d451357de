namespace jalvoTec.Repositories
{
    // The interface EMCanadianTaxProfileRepository implements; it adds no members of its own.
    public interface IEMCanadianTaxProfileRepository
    {
    }
}
