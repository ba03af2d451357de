namespace jalvoTec.Repositories
{
    // The interface EMCorporateDivisionRepository implements; it adds no members of its own.
    public interface IEMCorporateDivisionRepository
    {
    }
}
