namespace jalvoTec.Repositories
{
    // The interface EMAccountingClassesRepository implements; it adds no members of its own.
    public interface IEMAccountingClassesRepository
    {
    }
}
